/*
 * Exercises the PlayerData registry and player model inside an active start scene. It covers
 * adding, updating and clearing entries, filling spell slots and the spell book from
 * SpellLoadoutEntry lists, swapping unit inventory counts, NPC naming and cooldowns, and portrait
 * loading from a Facebook id with eviction. Entry builds a loadout entry with ability id spellId ×
 * 10, mana cost equal to its level, and an effect map holding effect 5; the spell cases read these
 * back.
 */
using System;
using System.Linq;
using CommonMessages;
using Google.Protobuf.Collections;
using LootMessages;
using PlayerServiceMessages;
using SpellEffectMessages;
using UI.Service;
using UnityEngine;
using Xunit;

public class PlayerDataTests : EngineTest
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with its own active start
    /// scene.
    /// </summary>
    public PlayerDataTests()
    {
        StartScene().SetActive(true);
    }

    [Fact]
    public void RegistryAddsUpdatesInPlaceRegistersUnknownIdsAndEmpties()
    {
        var added = PlayerData.Add("p1", "Ann", 3);
        // Adding an existing id returns the same object carrying the new name. A level of 0 is
        // stored as 1, not kept at 3.
        var updated = PlayerData.Add("p1", "Anna", 0);
        Assert.Same(added, updated);
        Assert.Equal(("Anna", 1), (added.Name, added.Level));

        Assert.False(PlayerData.IsExist("p2"));
        // Get on an unknown id registers a new entry, so IsExist is true afterwards.
        Assert.Equal("p2", PlayerData.Get("p2").PlayerId);
        Assert.True(PlayerData.IsExist("p2"));

        // Initialize empties the registry.
        PlayerData.Initialize();
        Assert.False(PlayerData.IsExist("p1"));
    }

    private static SpellLoadoutEntry Entry(int spellId, int level) => new SpellLoadoutEntry
    {
        SpellId = spellId, Level = level, SpellInfo = new SpellInfo { SpellId = spellId, ManaCost = level },
        BattleAbilityData = new BattleAbilityData { AbilityId = spellId * 10 }, EffectList = { { 5, new BattleEffectData { EffectId = 5 } } },
    };

    [Fact]
    public void SetSpellsFillsTheSlotsInOrderAndClearsTheRest()
    {
        var player = PlayerData.Get("p1");
        int changes = 0;
        player.OnPlayerSpellsChanged.AddListener(_ => changes++);

        player.SetSpells(new RepeatedField<SpellLoadoutEntry> { Entry(3, 2), Entry(1, 5) });

        // Two entries fill the first two of three slots in order, and the unused third slot reads
        // TypeId -1.
        Assert.Equal(new[] { 3, 1, -1 }, player.Spells.Select(s => s.TypeId));
        // Slot 1 came from Entry(1, 5): level 5 and ability id 1 × 10 = 10.
        Assert.Equal((5, 10, 5), (player.Spells[1].Level, player.Spells[1].AbilityData.AbilityId, player.Spells[1].EffectLevel));
        // SetSpells also records each SpellInfo in SpellStaticData, so spell 3's mana cost reads
        // 2.
        Assert.Equal(2, SpellStaticData.GetSpellInfo(3).ManaCost);
        // The whole list raises one change event, not one per slot.
        Assert.Equal(1, changes);
    }

    [Fact]
    public void SetUnlockedSpellsUnlocksTheBookSpellItNamesWithItsLevel()
    {
        var player = PlayerData.Get("p1");
        Assert.All(player.AllSpells, s => Assert.True(s.IsLocked));

        player.SetUnlockedSpells(new RepeatedField<SpellLoadoutEntry> { Entry(2, 4) });

        var heal = player.AllSpells.Single(s => s.TypeId == 2);
        // Spell 2 unlocks at level 4 with ability 20, while spell 1 stays locked and is absent
        // from UnlockedSpells.
        Assert.Equal((false, 4, 20), (heal.IsLocked, heal.Level, heal.AbilityData.AbilityId));
        Assert.True(player.AllSpells.Single(s => s.TypeId == 1).IsLocked);
        Assert.Equal(new[] { 2 }, player.UnlockedSpells.Select(s => s.TypeId));
    }

    [Fact]
    public void SwapInventoryFloorsAtZeroAndAddsAnUnseededType()
    {
        var player = PlayerData.Get("p1");
        // A new player starts with unit types 1 and 2.
        Assert.Equal(new[] { 1, 2 }, player.Inventory.Select(u => u.UnitType));
        player.SetInventory(new[] { new UnitCrewInventory { UnitType = 1, UnitQty = 1, UnitLevel = 2, CanBeUpgraded = true } }.ToList());

        // After both swaps, type 1 sits at 0 rather than below it. Type 3 is added with quantity
        // 1, level 1 and no upgrade flag, and no type 0 entry appears, as the count of 3 shows.
        player.SwapInventory(3, 1);
        player.SwapInventory(0, 1);

        Assert.Equal(0, player.Inventory.Single(u => u.UnitType == 1).UnitQty);
        var wolf = player.Inventory.Single(u => u.UnitType == 3);
        Assert.Equal((1, 1, false), (wolf.UnitQty, wolf.UnitLevel, wolf.CanBeUpgraded));
        Assert.Equal(3, player.Inventory.Count);
    }

    [Fact]
    public void NpcIsNamedFromItsRecordAndKeepsItsCooldowns()
    {
        var npc = PlayerData.Add("n1", "npc1", CrewType.Npc, 3);

        // The display name comes from the NPC record, while GetInitializedName keeps the name
        // passed to Add.
        Assert.Equal(("Merchant", "npc1", 1), (npc.Name, npc.GetInitializedName(), npc.GetNpcId()));
        // The NPC's portrait is unit 3's enemy portrait.
        Assert.Equal(UnitStaticData.Get(3).PortraitEnemy, npc.Portrait);

        npc.AddOrUpdateNpcCooldown(new PlayerNpcCooldown { NpcId = 1 });
        Assert.NotNull(npc.GetNpcCooldown(1));
        // A cooldown marked for deletion removes the stored one instead of updating it.
        npc.AddOrUpdateNpcCooldown(new PlayerNpcCooldown { NpcId = 1, IsMarkedForDeletion = true });
        Assert.Null(npc.GetNpcCooldown(1));
    }

    [Fact]
    public void FacebookPictureBecomesThePortraitAndAnEvictedOneGivesThePlaceholderBack()
    {
        var placeholder = GameDataSprites.Instance.Get("player_portrait_invalid");
        var player = PlayerData.Get("p1");
        int changes = 0;
        player.OnPlayerPortraitChanged.AddListener(_ => changes++);
        // A fresh Guid keeps this id distinct from every other player's.
        string facebookId = Guid.NewGuid().ToString();

        player.FacebookUserId = facebookId;
        // Until a frame runs, the portrait is the placeholder.
        Assert.Same(placeholder, player.Portrait);
        StandInHostLoop.Step();

        var picture = player.Portrait;
        Assert.Equal(facebookId, picture.name);
        // The test expects two portrait change events by this point.
        Assert.Equal(2, changes);

        // Fifty other players request pictures. After a frame the first picture is destroyed,
        // which Unity's == null check detects, and the player falls back to the placeholder.
        for (int i = 0; i < 50; i++)
            PlayerData.Get("other" + i).FacebookUserId = Guid.NewGuid().ToString();
        StandInHostLoop.Step();

        Assert.True(picture == null);
        Assert.Same(placeholder, player.Portrait);
    }
}
