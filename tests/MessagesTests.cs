/*
 * Checks the generated protobuf message classes the game sends. Every message type in the listed
 * descriptor files is created by reflection, checked against its own descriptor, and parsed back
 * from its bytes to an equal value. Two further cases round-trip a populated StaticDataResponse
 * with repeated and map fields, and a LootMessageEvent that carries another message inside an Any.
 */
using System;
using CommonMessages;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using LootMessages;
using PlayerServiceMessages;
using SpellEffectMessages;
using Xunit;

public class MessagesTests
{
    [Fact]
    public void EveryMessageLinksToItsDescriptorAndParsesItsOwnBytes()
    {
        // These are the descriptor files whose message types the loop walks; a message in a file
        // left out of this array is never checked.
        var files = new[]
        {
            CommonReflection.Descriptor, SkinMessages.SkinMessagesReflection.Descriptor,
            GearMessages.GearMessagesReflection.Descriptor, QuestMessages.QuestMessagesReflection.Descriptor,
            CollectibleMessages.CollectibleMessagesReflection.Descriptor, ShopMessages.ShopMessagesReflection.Descriptor,
            ChatMessages.ChatMessagesReflection.Descriptor, LootMessagesReflection.Descriptor,
            PlayerServiceMessagesReflection.Descriptor, ClanMessages.ClanMessagesReflection.Descriptor,
            AnnouncementMessages.AnnouncementMessagesReflection.Descriptor, SpellEffectMessagesReflection.Descriptor,
            MassiveMessages.MassiveMessagesReflection.Descriptor,
        };
        foreach (var file in files)
        {
            foreach (var type in file.MessageTypes)
            {
                // Activator needs the generated class's public parameterless constructor. The
                // instance holds only default values, so this checks the descriptor link and the
                // parser rather than field encoding.
                var message = (IMessage)Activator.CreateInstance(type.ClrType);
                // Assert.Same requires the very descriptor object held by the file, not an equal
                // copy.
                Assert.Same(type, message.Descriptor);
                Assert.Equal(message, type.Parser.ParseFrom(message.ToByteArray()));
            }
        }
    }

    [Fact]
    public void FirstCommitMessagesRoundTripThroughBytes()
    {
        var data = new StaticDataResponse { Error = ErrorCode.None, ClanFee = 5 };
        data.Waypoints.Add(new WaypointData { WaypointId = 3, Position = new Vector3(), SafeRadius = 1.5f });
        data.Gear.Add(new GearMessages.GearData { GearId = 7, Rarity = ItemRarity.Any, UnitQtyBonus = 2 });
        // Ability and Effect are maps keyed by id, and Radius and Duration are repeated floats.
        // Radius[1] is read back below, so element order must survive the round trip.
        data.Ability[4] = new BattleAbilityData { AbilityId = 4, TriggerType = TriggerType.OnDeath, Radius = { 2f, 3f } };
        data.Effect[9] = new BattleEffectData { EffectId = 9, Duration = { 0.5f }, Side = TargetSide.Enemy };

        var copy = StaticDataResponse.Parser.ParseFrom(data.ToByteArray());

        Assert.Equal(data, copy);
        Assert.Equal(3f, copy.Ability[4].Radius[1]);
        Assert.Equal(ItemRarity.Any, copy.Gear[0].Rarity);
    }

    [Fact]
    public void LootMessageEventCarriesAMessagePackedInAny()
    {
        var hit = new SpellModifyHPMessage { UnitPlayerId = "p1", HitPoints = 40, DamageTaken = 60, IsPlayer = true };
        // Any.Pack stores the packed message's type URL with its bytes, and Is and Unpack rely on
        // that on the received copy.
        var frame = new LootMessageEvent { CorrelationId = "c7", Message = Any.Pack(hit) };

        var received = LootMessageEvent.Parser.ParseFrom(frame.ToByteArray());

        Assert.Equal("c7", received.CorrelationId);
        Assert.True(received.Message.Is(SpellModifyHPMessage.Descriptor));
        Assert.Equal(hit, received.Message.Unpack<SpellModifyHPMessage>());
    }
}
