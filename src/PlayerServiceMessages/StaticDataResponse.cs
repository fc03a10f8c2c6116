/*
 * Holds one static game-data reply as a protobuf message: a string-to-string map, an error code,
 * many lists and integer- or string-keyed maps of game records, and four integer settings. Each
 * field pairs a private store with a static codec whose tag drives WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream), so those three must stay in agreement field by field. Parsing goes
 * through Parser, which builds an empty instance and feeds the stream into MergeFrom. Tags with no
 * matching case are kept in _unknownFields and written back out. The enum and the integers count
 * as absent when they equal Success or zero, so such values cost no bytes and never overwrite
 * anything in a merge.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PlayerServiceMessages {

  /// <summary>
  /// Implements the library's IMessage contract so the runtime can parse, serialize, compare and
  /// clone it. The class is sealed and has no base class, so all wire behavior lives in the methods
  /// below.
  /// </summary>
  public sealed class StaticDataResponse : pb::IMessage<StaticDataResponse>
  {
    /// <summary>
    /// Shared by all callers; each parse starts from a new instance made by the parameterless
    /// constructor, so any field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<StaticDataResponse> _parser = new pb::MessageParser<StaticDataResponse>(() => new StaticDataResponse());
    /// <summary>
    /// Stays null until MergeFrom meets a tag without a case, or merges or copies a message that
    /// carries unknowns; every method below that reads it checks for null or uses a null-tolerant
    /// static helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for parsing bytes or streams into this type, for example
    /// Parser.ParseFrom(bytes).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StaticDataResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the message-type list of the file-level reflection descriptor, so
      // it is right only while that list's order matches this class.
      get { return global::PlayerServiceMessages.PlayerServiceMessagesReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the same static descriptor, so instance-level and type-level reflection see one
      // description.
      get { return Descriptor; }
    }

    /// <summary>
    /// Every collection is created by its field initializer, error_ starts at Success and the
    /// integers at zero, so a new instance equals one parsed from empty input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StaticDataResponse() {
    }

    /// <summary>
    /// Used by Clone: every list and map gets its own instance through Clone, and the enum and
    /// integers are assigned. Adding to or removing from the copy's collections therefore leaves
    /// the source's collections unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StaticDataResponse(StaticDataResponse other) : this() {
      hashes_ = other.hashes_.Clone();
      error_ = other.error_;
      totalXp_ = other.totalXp_.Clone();
      waypoints_ = other.waypoints_.Clone();
      questTypes_ = other.questTypes_.Clone();
      quests_ = other.quests_.Clone();
      unitStatsList_ = other.unitStatsList_.Clone();
      spellLevelReqData_ = other.spellLevelReqData_.Clone();
      spellSlotLevelReq_ = other.spellSlotLevelReq_.Clone();
      loadoutSlotLevelReq_ = other.loadoutSlotLevelReq_.Clone();
      gear_ = other.gear_.Clone();
      gearLevelScaling_ = other.gearLevelScaling_.Clone();
      ability_ = other.ability_.Clone();
      effect_ = other.effect_.Clone();
      questRewards_ = other.questRewards_.Clone();
      clanFee_ = other.clanFee_;
      clanSize_ = other.clanSize_;
      skin_ = other.skin_.Clone();
      maxRegeneratedKeyConfig_ = other.maxRegeneratedKeyConfig_.Clone();
      secondsToReplenishOneKey_ = other.secondsToReplenishOneKey_;
      collectibles_ = other.collectibles_.Clone();
      npcDropPreview_ = other.npcDropPreview_.Clone();
      sizePerSlot_ = other.sizePerSlot_;
      npcCooldowns_ = other.npcCooldowns_.Clone();
      // Unknown fields are carried over as well, so the copy writes the same unrecognized tags
      // that the source would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StaticDataResponse Clone() {
      // Goes through the copy constructor, so a clone and its source compare equal under Equals
      // until either is changed.
      return new StaticDataResponse(this);
    }

    /// <summary>Field number for the "Hashes" field.</summary>
    public const int HashesFieldNumber = 1;
    /// <summary>
    /// The key codec writes field 1 (tag 10 = 1&lt;&lt;3|2, a length-delimited string) and the
    /// value codec writes field 2 (tag 18 = 2&lt;&lt;3|2). The last argument, 10, is the tag of the
    /// map field itself: field 1, wire type 2, one length-delimited entry per key.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_hashes_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 10);
    private readonly pbc::MapField<string, string> hashes_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> Hashes {
      get { return hashes_; }
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 100;
    /// <summary>
    /// Success is the value every method here treats as absent: it is not written, not hashed, and
    /// not copied by MergeFrom.
    /// </summary>
    private global::CommonMessages.ErrorCode error_ = global::CommonMessages.ErrorCode.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.ErrorCode Error {
      get { return error_; }
      set {
        // Accepts any value, including numbers with no named ErrorCode member, because the parser
        // casts the raw number directly.
        error_ = value;
      }
    }

    /// <summary>Field number for the "TotalXp" field.</summary>
    public const int TotalXpFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so this codec writes all values as one packed,
    /// length-prefixed block; MergeFrom(CodedInputStream) also takes tag 24 for values sent one by
    /// one.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_totalXp_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly with a getter only: callers fill it in place through TotalXp. Every list and map in
    /// this class follows the same rule and cannot be replaced wholesale.
    /// </summary>
    private readonly pbc::RepeatedField<int> totalXp_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TotalXp {
      get { return totalXp_; }
    }

    /// <summary>Field number for the "Waypoints" field.</summary>
    public const int WaypointsFieldNumber = 4;
    /// <summary>
    /// Tag 34 = 4&lt;&lt;3|2: each WaypointData goes out as its own length-delimited record and is
    /// read back with WaypointData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::CommonMessages.WaypointData> _repeated_waypoints_codec
        = pb::FieldCodec.ForMessage(34, global::CommonMessages.WaypointData.Parser);
    private readonly pbc::RepeatedField<global::CommonMessages.WaypointData> waypoints_ = new pbc::RepeatedField<global::CommonMessages.WaypointData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::CommonMessages.WaypointData> Waypoints {
      get { return waypoints_; }
    }

    /// <summary>Field number for the "QuestTypes" field.</summary>
    public const int QuestTypesFieldNumber = 6;
    /// <summary>
    /// Tag 50 = 6&lt;&lt;3|2, one length-delimited record per QuestType.
    /// </summary>
    private static readonly pb::FieldCodec<global::QuestMessages.QuestType> _repeated_questTypes_codec
        = pb::FieldCodec.ForMessage(50, global::QuestMessages.QuestType.Parser);
    private readonly pbc::RepeatedField<global::QuestMessages.QuestType> questTypes_ = new pbc::RepeatedField<global::QuestMessages.QuestType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::QuestMessages.QuestType> QuestTypes {
      get { return questTypes_; }
    }

    /// <summary>Field number for the "Quests" field.</summary>
    public const int QuestsFieldNumber = 7;
    /// <summary>
    /// Tag 58 = 7&lt;&lt;3|2, one length-delimited record per QuestData.
    /// </summary>
    private static readonly pb::FieldCodec<global::QuestMessages.QuestData> _repeated_quests_codec
        = pb::FieldCodec.ForMessage(58, global::QuestMessages.QuestData.Parser);
    private readonly pbc::RepeatedField<global::QuestMessages.QuestData> quests_ = new pbc::RepeatedField<global::QuestMessages.QuestData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::QuestMessages.QuestData> Quests {
      get { return quests_; }
    }

    /// <summary>Field number for the "UnitStatsList" field.</summary>
    public const int UnitStatsListFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8&lt;&lt;3|2, one length-delimited record per UnitStatsData.
    /// </summary>
    private static readonly pb::FieldCodec<global::PlayerServiceMessages.UnitStatsData> _repeated_unitStatsList_codec
        = pb::FieldCodec.ForMessage(66, global::PlayerServiceMessages.UnitStatsData.Parser);
    private readonly pbc::RepeatedField<global::PlayerServiceMessages.UnitStatsData> unitStatsList_ = new pbc::RepeatedField<global::PlayerServiceMessages.UnitStatsData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PlayerServiceMessages.UnitStatsData> UnitStatsList {
      get { return unitStatsList_; }
    }

    /// <summary>Field number for the "SpellLevelReqData" field.</summary>
    public const int SpellLevelReqDataFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9&lt;&lt;3|2, one length-delimited record per SpellLevelReq.
    /// </summary>
    private static readonly pb::FieldCodec<global::PlayerServiceMessages.SpellLevelReq> _repeated_spellLevelReqData_codec
        = pb::FieldCodec.ForMessage(74, global::PlayerServiceMessages.SpellLevelReq.Parser);
    private readonly pbc::RepeatedField<global::PlayerServiceMessages.SpellLevelReq> spellLevelReqData_ = new pbc::RepeatedField<global::PlayerServiceMessages.SpellLevelReq>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PlayerServiceMessages.SpellLevelReq> SpellLevelReqData {
      get { return spellLevelReqData_; }
    }

    /// <summary>Field number for the "SpellSlotLevelReq" field.</summary>
    public const int SpellSlotLevelReqFieldNumber = 10;
    /// <summary>
    /// Key and value are both varint int32s: key tag 8 = 1&lt;&lt;3|0 and value tag 16 =
    /// 2&lt;&lt;3|0. The map tag 82 = 10&lt;&lt;3|2 because each entry travels as a
    /// length-delimited pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_spellSlotLevelReq_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 82);
    private readonly pbc::MapField<int, int> spellSlotLevelReq_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SpellSlotLevelReq {
      get { return spellSlotLevelReq_; }
    }

    /// <summary>Field number for the "LoadoutSlotLevelReq" field.</summary>
    public const int LoadoutSlotLevelReqFieldNumber = 11;
    /// <summary>
    /// Same layout as SpellSlotLevelReq, with map tag 90 = 11&lt;&lt;3|2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_loadoutSlotLevelReq_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 90);
    private readonly pbc::MapField<int, int> loadoutSlotLevelReq_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> LoadoutSlotLevelReq {
      get { return loadoutSlotLevelReq_; }
    }

    /// <summary>Field number for the "Gear" field.</summary>
    public const int GearFieldNumber = 12;
    /// <summary>
    /// Tag 98 = 12&lt;&lt;3|2, one length-delimited record per GearData.
    /// </summary>
    private static readonly pb::FieldCodec<global::GearMessages.GearData> _repeated_gear_codec
        = pb::FieldCodec.ForMessage(98, global::GearMessages.GearData.Parser);
    private readonly pbc::RepeatedField<global::GearMessages.GearData> gear_ = new pbc::RepeatedField<global::GearMessages.GearData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::GearMessages.GearData> Gear {
      get { return gear_; }
    }

    /// <summary>Field number for the "GearLevelScaling" field.</summary>
    public const int GearLevelScalingFieldNumber = 13;
    /// <summary>
    /// Varint keys under tag 8; values are messages under tag 18 = 2&lt;&lt;3|2, parsed with
    /// GearLevelScalingData.Parser. The map tag is 106 = 13&lt;&lt;3|2.
    /// </summary>
    private static readonly pbc::MapField<int, global::GearMessages.GearLevelScalingData>.Codec _map_gearLevelScaling_codec
        = new pbc::MapField<int, global::GearMessages.GearLevelScalingData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GearMessages.GearLevelScalingData.Parser), 106);
    private readonly pbc::MapField<int, global::GearMessages.GearLevelScalingData> gearLevelScaling_ = new pbc::MapField<int, global::GearMessages.GearLevelScalingData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GearMessages.GearLevelScalingData> GearLevelScaling {
      get { return gearLevelScaling_; }
    }

    /// <summary>Field number for the "Ability" field.</summary>
    public const int AbilityFieldNumber = 14;
    /// <summary>
    /// Same int-key, message-value layout, with map tag 114 = 14&lt;&lt;3|2 and values parsed by
    /// BattleAbilityData.Parser.
    /// </summary>
    private static readonly pbc::MapField<int, global::SpellEffectMessages.BattleAbilityData>.Codec _map_ability_codec
        = new pbc::MapField<int, global::SpellEffectMessages.BattleAbilityData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::SpellEffectMessages.BattleAbilityData.Parser), 114);
    private readonly pbc::MapField<int, global::SpellEffectMessages.BattleAbilityData> ability_ = new pbc::MapField<int, global::SpellEffectMessages.BattleAbilityData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::SpellEffectMessages.BattleAbilityData> Ability {
      get { return ability_; }
    }

    /// <summary>Field number for the "Effect" field.</summary>
    public const int EffectFieldNumber = 15;
    /// <summary>
    /// Same layout again, with map tag 122 = 15&lt;&lt;3|2 and values parsed by
    /// BattleEffectData.Parser.
    /// </summary>
    private static readonly pbc::MapField<int, global::SpellEffectMessages.BattleEffectData>.Codec _map_effect_codec
        = new pbc::MapField<int, global::SpellEffectMessages.BattleEffectData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::SpellEffectMessages.BattleEffectData.Parser), 122);
    private readonly pbc::MapField<int, global::SpellEffectMessages.BattleEffectData> effect_ = new pbc::MapField<int, global::SpellEffectMessages.BattleEffectData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::SpellEffectMessages.BattleEffectData> Effect {
      get { return effect_; }
    }

    /// <summary>Field number for the "QuestRewards" field.</summary>
    public const int QuestRewardsFieldNumber = 16;
    /// <summary>
    /// 16&lt;&lt;3|2 = 130, which is above 127, so from here on each tag takes two varint bytes on
    /// the wire; for this one they are 130 and 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::QuestMessages.QuestReward> _repeated_questRewards_codec
        = pb::FieldCodec.ForMessage(130, global::QuestMessages.QuestReward.Parser);
    private readonly pbc::RepeatedField<global::QuestMessages.QuestReward> questRewards_ = new pbc::RepeatedField<global::QuestMessages.QuestReward>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::QuestMessages.QuestReward> QuestRewards {
      get { return questRewards_; }
    }

    /// <summary>Field number for the "ClanFee" field.</summary>
    public const int ClanFeeFieldNumber = 17;
    /// <summary>
    /// Plain int32 in which zero doubles as unset: zero is never written, and it cannot overwrite a
    /// value in MergeFrom.
    /// </summary>
    private int clanFee_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClanFee {
      get { return clanFee_; }
      set {
        clanFee_ = value;
      }
    }

    /// <summary>Field number for the "ClanSize" field.</summary>
    public const int ClanSizeFieldNumber = 18;
    /// <summary>
    /// Same zero-means-unset rule as ClanFee; it is written under tag 144 = 18&lt;&lt;3|0.
    /// </summary>
    private int clanSize_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClanSize {
      get { return clanSize_; }
      set {
        clanSize_ = value;
      }
    }

    /// <summary>Field number for the "Skin" field.</summary>
    public const int SkinFieldNumber = 19;
    /// <summary>
    /// Tag 154 = 19&lt;&lt;3|2, one length-delimited record per SkinData.
    /// </summary>
    private static readonly pb::FieldCodec<global::SkinMessages.SkinData> _repeated_skin_codec
        = pb::FieldCodec.ForMessage(154, global::SkinMessages.SkinData.Parser);
    private readonly pbc::RepeatedField<global::SkinMessages.SkinData> skin_ = new pbc::RepeatedField<global::SkinMessages.SkinData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::SkinMessages.SkinData> Skin {
      get { return skin_; }
    }

    /// <summary>Field number for the "MaxRegeneratedKeyConfig" field.</summary>
    public const int MaxRegeneratedKeyConfigFieldNumber = 20;
    /// <summary>
    /// Int-to-int map with varint key and value, under map tag 162 = 20&lt;&lt;3|2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_maxRegeneratedKeyConfig_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 162);
    private readonly pbc::MapField<int, int> maxRegeneratedKeyConfig_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> MaxRegeneratedKeyConfig {
      get { return maxRegeneratedKeyConfig_; }
    }

    /// <summary>Field number for the "SecondsToReplenishOneKey" field.</summary>
    public const int SecondsToReplenishOneKeyFieldNumber = 21;
    /// <summary>
    /// Zero means unset; otherwise it is written under tag 168 = 21&lt;&lt;3|0.
    /// </summary>
    private int secondsToReplenishOneKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondsToReplenishOneKey {
      get { return secondsToReplenishOneKey_; }
      set {
        secondsToReplenishOneKey_ = value;
      }
    }

    /// <summary>Field number for the "Collectibles" field.</summary>
    public const int CollectiblesFieldNumber = 22;
    /// <summary>
    /// Int keys with CollectibleStaticData values, under map tag 178 = 22&lt;&lt;3|2.
    /// </summary>
    private static readonly pbc::MapField<int, global::CollectibleMessages.CollectibleStaticData>.Codec _map_collectibles_codec
        = new pbc::MapField<int, global::CollectibleMessages.CollectibleStaticData>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::CollectibleMessages.CollectibleStaticData.Parser), 178);
    private readonly pbc::MapField<int, global::CollectibleMessages.CollectibleStaticData> collectibles_ = new pbc::MapField<int, global::CollectibleMessages.CollectibleStaticData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::CollectibleMessages.CollectibleStaticData> Collectibles {
      get { return collectibles_; }
    }

    /// <summary>Field number for the "NpcDropPreview" field.</summary>
    public const int NpcDropPreviewFieldNumber = 23;
    /// <summary>
    /// String keys under tag 10 and DropPreview values under tag 18, inside entries tagged 186 =
    /// 23&lt;&lt;3|2.
    /// </summary>
    private static readonly pbc::MapField<string, global::CommonMessages.DropPreview>.Codec _map_npcDropPreview_codec
        = new pbc::MapField<string, global::CommonMessages.DropPreview>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::CommonMessages.DropPreview.Parser), 186);
    private readonly pbc::MapField<string, global::CommonMessages.DropPreview> npcDropPreview_ = new pbc::MapField<string, global::CommonMessages.DropPreview>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::CommonMessages.DropPreview> NpcDropPreview {
      get { return npcDropPreview_; }
    }

    /// <summary>Field number for the "SizePerSlot" field.</summary>
    public const int SizePerSlotFieldNumber = 24;
    /// <summary>
    /// Zero means unset; otherwise it is written under tag 192 = 24&lt;&lt;3|0.
    /// </summary>
    private int sizePerSlot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SizePerSlot {
      get { return sizePerSlot_; }
      set {
        sizePerSlot_ = value;
      }
    }

    /// <summary>Field number for the "NpcCooldowns" field.</summary>
    public const int NpcCooldownsFieldNumber = 25;
    /// <summary>
    /// Tag 202 = 25&lt;&lt;3|2, which goes on the wire as the bytes 202 and 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::PlayerServiceMessages.NpcCooldown> _repeated_npcCooldowns_codec
        = pb::FieldCodec.ForMessage(202, global::PlayerServiceMessages.NpcCooldown.Parser);
    private readonly pbc::RepeatedField<global::PlayerServiceMessages.NpcCooldown> npcCooldowns_ = new pbc::RepeatedField<global::PlayerServiceMessages.NpcCooldown>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PlayerServiceMessages.NpcCooldown> NpcCooldowns {
      get { return npcCooldowns_; }
    }

    /// <summary>
    /// A null argument, or an object of another type, becomes null through the cast, and the typed
    /// overload returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StaticDataResponse);
    }

    /// <summary>
    /// Checks null, then reference identity, then each field in declaration order, returning at the
    /// first difference. Lists and maps compare by content through their own Equals. Unknown fields
    /// take part too, so two messages that differ only in unrecognized tags are not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StaticDataResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!Hashes.Equals(other.Hashes)) return false;
      if (Error != other.Error) return false;
      if(!totalXp_.Equals(other.totalXp_)) return false;
      if(!waypoints_.Equals(other.waypoints_)) return false;
      if(!questTypes_.Equals(other.questTypes_)) return false;
      if(!quests_.Equals(other.quests_)) return false;
      if(!unitStatsList_.Equals(other.unitStatsList_)) return false;
      if(!spellLevelReqData_.Equals(other.spellLevelReqData_)) return false;
      if (!SpellSlotLevelReq.Equals(other.SpellSlotLevelReq)) return false;
      if (!LoadoutSlotLevelReq.Equals(other.LoadoutSlotLevelReq)) return false;
      if(!gear_.Equals(other.gear_)) return false;
      if (!GearLevelScaling.Equals(other.GearLevelScaling)) return false;
      if (!Ability.Equals(other.Ability)) return false;
      if (!Effect.Equals(other.Effect)) return false;
      if(!questRewards_.Equals(other.questRewards_)) return false;
      if (ClanFee != other.ClanFee) return false;
      if (ClanSize != other.ClanSize) return false;
      if(!skin_.Equals(other.skin_)) return false;
      if (!MaxRegeneratedKeyConfig.Equals(other.MaxRegeneratedKeyConfig)) return false;
      if (SecondsToReplenishOneKey != other.SecondsToReplenishOneKey) return false;
      if (!Collectibles.Equals(other.Collectibles)) return false;
      if (!NpcDropPreview.Equals(other.NpcDropPreview)) return false;
      if (SizePerSlot != other.SizePerSlot) return false;
      if(!npcCooldowns_.Equals(other.npcCooldowns_)) return false;
      // The static object.Equals counts two null sets as equal and a single null as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in each field's hash. The enum and the integers are mixed in only when
    /// non-default, which keeps the result the same for messages that Equals treats as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= Hashes.GetHashCode();
      if (Error != global::CommonMessages.ErrorCode.Success) hash ^= Error.GetHashCode();
      hash ^= totalXp_.GetHashCode();
      hash ^= waypoints_.GetHashCode();
      hash ^= questTypes_.GetHashCode();
      hash ^= quests_.GetHashCode();
      hash ^= unitStatsList_.GetHashCode();
      hash ^= spellLevelReqData_.GetHashCode();
      hash ^= SpellSlotLevelReq.GetHashCode();
      hash ^= LoadoutSlotLevelReq.GetHashCode();
      hash ^= gear_.GetHashCode();
      hash ^= GearLevelScaling.GetHashCode();
      hash ^= Ability.GetHashCode();
      hash ^= Effect.GetHashCode();
      hash ^= questRewards_.GetHashCode();
      if (ClanFee != 0) hash ^= ClanFee.GetHashCode();
      if (ClanSize != 0) hash ^= ClanSize.GetHashCode();
      hash ^= skin_.GetHashCode();
      hash ^= MaxRegeneratedKeyConfig.GetHashCode();
      if (SecondsToReplenishOneKey != 0) hash ^= SecondsToReplenishOneKey.GetHashCode();
      hash ^= Collectibles.GetHashCode();
      hash ^= NpcDropPreview.GetHashCode();
      if (SizePerSlot != 0) hash ^= SizePerSlot.GetHashCode();
      hash ^= npcCooldowns_.GetHashCode();
      // A null set contributes nothing, which matches Equals treating two null sets as equal.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message through the library's JSON diagnostic formatter, for logs and debugging
    /// rather than for exchange.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits fields in ascending field-number order, so Error (field 100) comes last even though it
    /// is declared second. Each conditional block uses the same non-default test as CalculateSize;
    /// if the two disagreed, length prefixes computed from CalculateSize would not match the bytes
    /// written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      hashes_.WriteTo(output, _map_hashes_codec);
      totalXp_.WriteTo(output, _repeated_totalXp_codec);
      waypoints_.WriteTo(output, _repeated_waypoints_codec);
      questTypes_.WriteTo(output, _repeated_questTypes_codec);
      quests_.WriteTo(output, _repeated_quests_codec);
      unitStatsList_.WriteTo(output, _repeated_unitStatsList_codec);
      spellLevelReqData_.WriteTo(output, _repeated_spellLevelReqData_codec);
      spellSlotLevelReq_.WriteTo(output, _map_spellSlotLevelReq_codec);
      loadoutSlotLevelReq_.WriteTo(output, _map_loadoutSlotLevelReq_codec);
      gear_.WriteTo(output, _repeated_gear_codec);
      gearLevelScaling_.WriteTo(output, _map_gearLevelScaling_codec);
      ability_.WriteTo(output, _map_ability_codec);
      effect_.WriteTo(output, _map_effect_codec);
      questRewards_.WriteTo(output, _repeated_questRewards_codec);
      if (ClanFee != 0) {
        // 136,1 is the varint form of tag 136 = 17<<3|0: the low seven bits are 8, and setting the
        // continuation bit gives 136; then 136>>7 gives 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(ClanFee);
      }
      if (ClanSize != 0) {
        // Tag 144 = 18<<3|0, split the same way into the bytes 144 and 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(ClanSize);
      }
      skin_.WriteTo(output, _repeated_skin_codec);
      maxRegeneratedKeyConfig_.WriteTo(output, _map_maxRegeneratedKeyConfig_codec);
      if (SecondsToReplenishOneKey != 0) {
        // Tag 168 = 21<<3|0, written as the bytes 168 and 1.
        output.WriteRawTag(168, 1);
        output.WriteInt32(SecondsToReplenishOneKey);
      }
      collectibles_.WriteTo(output, _map_collectibles_codec);
      npcDropPreview_.WriteTo(output, _map_npcDropPreview_codec);
      if (SizePerSlot != 0) {
        // Tag 192 = 24<<3|0, written as the bytes 192 and 1.
        output.WriteRawTag(192, 1);
        output.WriteInt32(SizePerSlot);
      }
      npcCooldowns_.WriteTo(output, _repeated_npcCooldowns_codec);
      if (Error != global::CommonMessages.ErrorCode.Success) {
        // Tag 800 = 100<<3|0: 800 & 127 = 32, which gives 160 with the continuation bit set, and
        // 800>>7 = 6.
        output.WriteRawTag(160, 6);
        // The enum goes out as its underlying integer in varint form.
        output.WriteEnum((int) Error);
      }
      if (_unknownFields != null) {
        // Unrecognized tags and their values go out after all known fields, exactly as MergeFrom
        // captured them.
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Returns the byte count WriteTo will produce by adding each field's tag and value sizes under
    /// the same conditions WriteTo uses. For an empty message with no unknown fields it returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += hashes_.CalculateSize(_map_hashes_codec);
      if (Error != global::CommonMessages.ErrorCode.Success) {
        // The 2 covers the two-byte tag (160, 6), and ComputeEnumSize adds the varint length of
        // the value; for example, a value of 3 costs 2 + 1 = 3 bytes.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      size += totalXp_.CalculateSize(_repeated_totalXp_codec);
      size += waypoints_.CalculateSize(_repeated_waypoints_codec);
      size += questTypes_.CalculateSize(_repeated_questTypes_codec);
      size += quests_.CalculateSize(_repeated_quests_codec);
      size += unitStatsList_.CalculateSize(_repeated_unitStatsList_codec);
      size += spellLevelReqData_.CalculateSize(_repeated_spellLevelReqData_codec);
      size += spellSlotLevelReq_.CalculateSize(_map_spellSlotLevelReq_codec);
      size += loadoutSlotLevelReq_.CalculateSize(_map_loadoutSlotLevelReq_codec);
      size += gear_.CalculateSize(_repeated_gear_codec);
      size += gearLevelScaling_.CalculateSize(_map_gearLevelScaling_codec);
      size += ability_.CalculateSize(_map_ability_codec);
      size += effect_.CalculateSize(_map_effect_codec);
      size += questRewards_.CalculateSize(_repeated_questRewards_codec);
      if (ClanFee != 0) {
        // Worked number: a ClanFee of 5 costs 2 tag bytes plus 1 value byte, 3 in all. A ClanFee
        // of -1 costs 2 + 10 = 12, because negative int32 values are sign-extended to ten-byte
        // varints.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ClanFee);
      }
      if (ClanSize != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ClanSize);
      }
      size += skin_.CalculateSize(_repeated_skin_codec);
      size += maxRegeneratedKeyConfig_.CalculateSize(_map_maxRegeneratedKeyConfig_codec);
      if (SecondsToReplenishOneKey != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondsToReplenishOneKey);
      }
      size += collectibles_.CalculateSize(_map_collectibles_codec);
      size += npcDropPreview_.CalculateSize(_map_npcDropPreview_codec);
      if (SizePerSlot != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SizePerSlot);
      }
      size += npcCooldowns_.CalculateSize(_repeated_npcCooldowns_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one. Null is ignored, lists are appended after existing
    /// items and map entries are added. The enum and each integer are taken from other only when
    /// non-default, so merging never resets a value to zero or Success.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StaticDataResponse other) {
      if (other == null) {
        return;
      }
      hashes_.Add(other.hashes_);
      if (other.Error != global::CommonMessages.ErrorCode.Success) {
        // A non-Success error in other replaces whatever this message holds, including another
        // non-Success code.
        Error = other.Error;
      }
      // Appends in order: merging TotalXp [10, 20] into a message holding [5] gives [5, 10, 20].
      totalXp_.Add(other.totalXp_);
      waypoints_.Add(other.waypoints_);
      questTypes_.Add(other.questTypes_);
      quests_.Add(other.quests_);
      unitStatsList_.Add(other.unitStatsList_);
      spellLevelReqData_.Add(other.spellLevelReqData_);
      spellSlotLevelReq_.Add(other.spellSlotLevelReq_);
      loadoutSlotLevelReq_.Add(other.loadoutSlotLevelReq_);
      gear_.Add(other.gear_);
      gearLevelScaling_.Add(other.gearLevelScaling_);
      ability_.Add(other.ability_);
      effect_.Add(other.effect_);
      questRewards_.Add(other.questRewards_);
      if (other.ClanFee != 0) {
        ClanFee = other.ClanFee;
      }
      if (other.ClanSize != 0) {
        ClanSize = other.ClanSize;
      }
      skin_.Add(other.skin_);
      maxRegeneratedKeyConfig_.Add(other.maxRegeneratedKeyConfig_);
      if (other.SecondsToReplenishOneKey != 0) {
        SecondsToReplenishOneKey = other.SecondsToReplenishOneKey;
      }
      collectibles_.Add(other.collectibles_);
      npcDropPreview_.Add(other.npcDropPreview_);
      if (other.SizePerSlot != 0) {
        SizePerSlot = other.SizePerSlot;
      }
      npcCooldowns_.Add(other.npcCooldowns_);
      // Unknown fields from both messages are combined, so tags that this class does not recognize
      // survive the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Merges fields read from a stream into this instance rather than replacing it, so existing
    /// list items stay in front of parsed ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a singular value that appears twice ends up with the later occurrence.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type, is stored raw instead of failing, so it survives a round trip through WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence is one length-delimited key/value entry; AddEntriesFrom reads
            // that entry and stores it in the map.
            hashes_.AddEntriesFrom(input, _map_hashes_codec);
            break;
          }
          // 26 is the packed form (wire type 2, many values in one block) and 24 the unpacked form
          // (wire type 0, one varint per tag); both feed the same list, so mixed input is
          // accepted.
          case 26:
          case 24: {
            totalXp_.AddEntriesFrom(input, _repeated_totalXp_codec);
            break;
          }
          case 34: {
            // Each occurrence of tag 34 adds one parsed WaypointData; the other message lists
            // below follow the same pattern.
            waypoints_.AddEntriesFrom(input, _repeated_waypoints_codec);
            break;
          }
          case 50: {
            questTypes_.AddEntriesFrom(input, _repeated_questTypes_codec);
            break;
          }
          case 58: {
            quests_.AddEntriesFrom(input, _repeated_quests_codec);
            break;
          }
          case 66: {
            unitStatsList_.AddEntriesFrom(input, _repeated_unitStatsList_codec);
            break;
          }
          case 74: {
            spellLevelReqData_.AddEntriesFrom(input, _repeated_spellLevelReqData_codec);
            break;
          }
          case 82: {
            // Each tag-82 occurrence is one entry of the int-to-int map; the other map cases below
            // follow the same pattern with their own codecs.
            spellSlotLevelReq_.AddEntriesFrom(input, _map_spellSlotLevelReq_codec);
            break;
          }
          case 90: {
            loadoutSlotLevelReq_.AddEntriesFrom(input, _map_loadoutSlotLevelReq_codec);
            break;
          }
          case 98: {
            gear_.AddEntriesFrom(input, _repeated_gear_codec);
            break;
          }
          case 106: {
            gearLevelScaling_.AddEntriesFrom(input, _map_gearLevelScaling_codec);
            break;
          }
          case 114: {
            ability_.AddEntriesFrom(input, _map_ability_codec);
            break;
          }
          case 122: {
            effect_.AddEntriesFrom(input, _map_effect_codec);
            break;
          }
          case 130: {
            questRewards_.AddEntriesFrom(input, _repeated_questRewards_codec);
            break;
          }
          case 136: {
            // Assigns through the property, so a later tag 136 in the same stream overwrites this
            // value, and a zero read here stays zero.
            ClanFee = input.ReadInt32();
            break;
          }
          case 144: {
            ClanSize = input.ReadInt32();
            break;
          }
          case 154: {
            skin_.AddEntriesFrom(input, _repeated_skin_codec);
            break;
          }
          case 162: {
            maxRegeneratedKeyConfig_.AddEntriesFrom(input, _map_maxRegeneratedKeyConfig_codec);
            break;
          }
          case 168: {
            SecondsToReplenishOneKey = input.ReadInt32();
            break;
          }
          case 178: {
            collectibles_.AddEntriesFrom(input, _map_collectibles_codec);
            break;
          }
          case 186: {
            npcDropPreview_.AddEntriesFrom(input, _map_npcDropPreview_codec);
            break;
          }
          case 192: {
            SizePerSlot = input.ReadInt32();
            break;
          }
          case 202: {
            npcCooldowns_.AddEntriesFrom(input, _repeated_npcCooldowns_codec);
            break;
          }
          case 800: {
            // The cast does no range check, so error numbers with no named ErrorCode member are
            // kept as read and written back out unchanged.
            error_ = (global::CommonMessages.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021, 8981
