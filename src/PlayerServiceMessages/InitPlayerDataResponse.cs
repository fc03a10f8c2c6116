/*
 * Holds one player's data as a Protocol Buffers message: seventeen optional sub-messages under
 * field numbers 1–17 and a list of NPC cooldowns under field 18, plus any unknown fields met while
 * parsing. Parser, MergeFrom(CodedInputStream) and MergeFrom(InitPlayerDataResponse) fill an
 * instance. WriteTo and CalculateSize turn it back into bytes, and both must use the same tags so
 * the computed size matches the written bytes. A null sub-message means the field is absent: it is
 * skipped when writing and sizing, kept as null by the copy constructor, and compared as null by
 * Equals. Parsing and merging combine data into fields that are already set instead of replacing
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PlayerServiceMessages {

#region Messages

/// <summary>
/// InitPlayerData API
/// Response message
/// </summary>
public sealed class InitPlayerDataResponse : pb::IMessage<InitPlayerDataResponse> {
/// <summary>
/// Stays null until parsing meets a tag with no matching case or a merge brings in unknown fields.
/// Every member below checks for null before using it, and WriteTo sends its contents back out
/// after the known fields.
/// </summary>
private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Wire tag for this field is (1 &lt;&lt; 3) | 2 = 10, where 2 is the length-delimited wire type
  /// used for embedded messages. WriteTo, CalculateSize and the parse switch all rely on that
  /// value.
  /// </summary>
  public const int PlayerCrewInfoFieldNumber = 1;
  /// <summary>
  /// Null means field 1 is absent. Each sub-message field below follows the same rule.
  /// </summary>
  private PlayerCrewInfoMessage playerCrewInfo_;
  /// <summary>
  /// Player's crew information
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerCrewInfoMessage PlayerCrewInfo {
    get { return playerCrewInfo_; }
    // Stores the given reference as it is, so caller and message share one object. Assigning null
    // drops the field from the next WriteTo.
    set {
      playerCrewInfo_ = value;
    }
  }

  /// <summary>
  /// Tag (2 &lt;&lt; 3) | 2 = 18. Each later field number adds 8 to the tag: 26, 34 and so on, up
  /// to 122 for field 15.
  /// </summary>
  public const int PlayerResourcesInfoFieldNumber = 2;
  private PlayerResourcesInfo playerResourcesInfo_;
  /// <summary>
  /// Player's resources information
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerResourcesInfo PlayerResourcesInfo {
    get { return playerResourcesInfo_; }
    set {
      playerResourcesInfo_ = value;
    }
  }

  /// <summary>
  /// Field 3. Its tag is 26, matched in WriteTo, CalculateSize and the parse switch.
  /// </summary>
  public const int PlayerLevelInfoFieldNumber = 3;
  private PlayerLevelInfo playerLevelInfo_;
  /// <summary>
  /// Player's level information
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerLevelInfo PlayerLevelInfo {
    get { return playerLevelInfo_; }
    set {
      playerLevelInfo_ = value;
    }
  }

  /// <summary>
  /// Field 4. Its tag is 34.
  /// </summary>
  public const int PlayerWaypointInfoFieldNumber = 4;
  private PlayerWaypointInfo playerWaypointInfo_;
  /// <summary>
  /// Player's current waypoints
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerWaypointInfo PlayerWaypointInfo {
    get { return playerWaypointInfo_; }
    set {
      playerWaypointInfo_ = value;
    }
  }

  /// <summary>
  /// Field 5. Its tag is 42.
  /// </summary>
  public const int PlayerSpellLoadoutFieldNumber = 5;
  private PlayerSpellLoadoutResponse playerSpellLoadout_;
  /// <summary>
  /// Player's current spell loadout
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerSpellLoadoutResponse PlayerSpellLoadout {
    get { return playerSpellLoadout_; }
    set {
      playerSpellLoadout_ = value;
    }
  }

  /// <summary>
  /// Field 6. Its tag is 50.
  /// </summary>
  public const int PlayerUnlockedSpellsFieldNumber = 6;
  private PlayerUnlockedSpellsResponse playerUnlockedSpells_;
  /// <summary>
  /// Player's currently unlocked spells
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerUnlockedSpellsResponse PlayerUnlockedSpells {
    get { return playerUnlockedSpells_; }
    set {
      playerUnlockedSpells_ = value;
    }
  }

  /// <summary>
  /// Field 7. Its tag is 58.
  /// </summary>
  public const int PlayerInventoryFieldNumber = 7;
  private PlayerInventoryResponse playerInventory_;
  /// <summary>
  /// Player's current inventory
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PlayerInventoryResponse PlayerInventory {
    get { return playerInventory_; }
    set {
      playerInventory_ = value;
    }
  }

  /// <summary>
  /// Field 8. Its tag is 66. The type comes from another namespace, so MergeFrom and the parse
  /// switch create it with its fully qualified name.
  /// </summary>
  public const int CollectibleInventoryFieldNumber = 8;
  private global::CollectibleMessages.CollectibleInventoryResponse collectibleInventory_;
  /// <summary>
  /// Player's current collectible inventory
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CollectibleMessages.CollectibleInventoryResponse CollectibleInventory {
    get { return collectibleInventory_; }
    set {
      collectibleInventory_ = value;
    }
  }

  /// <summary>
  /// Field 9. Its tag is 74.
  /// </summary>
  public const int GearInventoryFieldNumber = 9;
  private global::GearMessages.GearInventoryResponse gearInventory_;
  /// <summary>
  /// Player's current gear inventory
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GearMessages.GearInventoryResponse GearInventory {
    get { return gearInventory_; }
    set {
      gearInventory_ = value;
    }
  }

  /// <summary>
  /// Field 10. Its tag is 82.
  /// </summary>
  public const int GearLoadoutFieldNumber = 10;
  private global::GearMessages.GearLoadoutResponse gearLoadout_;
  /// <summary>
  /// Player's current gear loadout
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::GearMessages.GearLoadoutResponse GearLoadout {
    get { return gearLoadout_; }
    set {
      gearLoadout_ = value;
    }
  }

  /// <summary>
  /// Field 11. Its tag is 90.
  /// </summary>
  public const int SkinInventoryFieldNumber = 11;
  private global::SkinMessages.SkinInventoryResponse skinInventory_;
  /// <summary>
  /// Player's current skin inventory
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SkinMessages.SkinInventoryResponse SkinInventory {
    get { return skinInventory_; }
    set {
      skinInventory_ = value;
    }
  }

  /// <summary>
  /// Field 12. Its tag is 98.
  /// </summary>
  public const int SkinLoadoutFieldNumber = 12;
  private global::SkinMessages.SkinLoadoutResponse skinLoadout_;
  /// <summary>
  /// Player's current set of skins
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::SkinMessages.SkinLoadoutResponse SkinLoadout {
    get { return skinLoadout_; }
    set {
      skinLoadout_ = value;
    }
  }

  /// <summary>
  /// Field 13. Its tag is 106.
  /// </summary>
  public const int PlayerQuestKeysFieldNumber = 13;
  private global::QuestMessages.PlayerQuestKeysInfoResponse playerQuestKeys_;
  /// <summary>
  /// Player's current quest keys
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::QuestMessages.PlayerQuestKeysInfoResponse PlayerQuestKeys {
    get { return playerQuestKeys_; }
    set {
      playerQuestKeys_ = value;
    }
  }

  /// <summary>
  /// Field 14. Its tag is 114.
  /// </summary>
  public const int ClansMemberFieldNumber = 14;
  private global::ClanMessages.GetClansMemberResponse clansMember_;
  /// <summary>
  /// Player's current clan membership
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ClanMessages.GetClansMemberResponse ClansMember {
    get { return clansMember_; }
    set {
      clansMember_ = value;
    }
  }

  /// <summary>
  /// Field 15. Its tag is 122, the last tag that still fits in one varint byte, so its size in
  /// CalculateSize counts 1 byte for the tag.
  /// </summary>
  public const int CollectibleLorebookStatusFieldNumber = 15;
  private global::CollectibleMessages.CollectibleLorebookStatusResponse collectibleLorebookStatus_;
  /// <summary>
  /// Player's current collectible lorebook completion status
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::CollectibleMessages.CollectibleLorebookStatusResponse CollectibleLorebookStatus {
    get { return collectibleLorebookStatus_; }
    set {
      collectibleLorebookStatus_ = value;
    }
  }

  /// <summary>
  /// Field 16. Its tag is (16 &lt;&lt; 3) | 2 = 130, which is above 127, so as a varint it takes
  /// two bytes. That is why WriteTo writes 130, 1 and CalculateSize adds 2 here instead of 1.
  /// </summary>
  public const int ClanEventStatusFieldNumber = 16;
  private global::ClanMessages.ClanEventStatusResponse clanEventStatus_;
  /// <summary>
  /// Player's current clan event status
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ClanMessages.ClanEventStatusResponse ClanEventStatus {
    get { return clanEventStatus_; }
    set {
      clanEventStatus_ = value;
    }
  }

  /// <summary>
  /// Field 17. Its tag is 138, also a two-byte varint: written as 138, 1 and counted as 2 bytes.
  /// </summary>
  public const int ClanEventDataFieldNumber = 17;
  private global::ClanMessages.ClanEventDataResponse clanEventData_;
  /// <summary>
  /// Player's current clan event data
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ClanMessages.ClanEventDataResponse ClanEventData {
    get { return clanEventData_; }
    set {
      clanEventData_ = value;
    }
  }

  /// <summary>
  /// Field 18 is repeated: any number of cooldown messages, each sent as its own tagged entry.
  /// </summary>
  public const int PlayerNpcCooldownsFieldNumber = 18;
  /// <summary>
  /// Tag 146 = (18 &lt;&lt; 3) | 2. The codec both writes that tag before each element and parses
  /// elements, and the parse switch matches the same 146. Changing one without the others breaks
  /// round-tripping.
  /// </summary>
  private static readonly pb::FieldCodec<global::CommonMessages.PlayerNpcCooldown> _repeated_playerNpcCooldowns_codec
      = pb::FieldCodec.ForMessage(146, global::CommonMessages.PlayerNpcCooldown.Parser);
  /// <summary>
  /// Readonly and created here, so it is never null. That is why Equals, GetHashCode, WriteTo and
  /// CalculateSize use it with no null check.
  /// </summary>
  private readonly pbc::RepeatedField<global::CommonMessages.PlayerNpcCooldown> playerNpcCooldowns_ = new pbc::RepeatedField<global::CommonMessages.PlayerNpcCooldown>();
  /// <summary>
  /// Player's current NPC cooldowns
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::CommonMessages.PlayerNpcCooldown> PlayerNpcCooldowns {
    // No setter. Callers add or remove cooldowns on the returned list itself.
    get { return playerNpcCooldowns_; }
  }

  /// <summary>
  /// Shared parser. Its factory gives each parse a fresh empty instance, which the stream-based
  /// MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<InitPlayerDataResponse> _parser = new pb::MessageParser<InitPlayerDataResponse>(() => new InitPlayerDataResponse());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InitPlayerDataResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks the second message type listed in the file descriptor. Reordering messages in
    // that descriptor would make this property return another type's metadata.
    get { return PlayerServiceMessagesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitPlayerDataResponse() {
  }

  /// <summary>
  /// Makes a deep copy. Each non-null sub-message is cloned, and absent fields stay null, so
  /// changing the copy's nested messages does not touch the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitPlayerDataResponse(InitPlayerDataResponse other) : this() {
    playerCrewInfo_ = other.playerCrewInfo_ != null ? other.playerCrewInfo_.Clone() : null;
    playerResourcesInfo_ = other.playerResourcesInfo_ != null ? other.playerResourcesInfo_.Clone() : null;
    playerLevelInfo_ = other.playerLevelInfo_ != null ? other.playerLevelInfo_.Clone() : null;
    playerWaypointInfo_ = other.playerWaypointInfo_ != null ? other.playerWaypointInfo_.Clone() : null;
    playerSpellLoadout_ = other.playerSpellLoadout_ != null ? other.playerSpellLoadout_.Clone() : null;
    playerUnlockedSpells_ = other.playerUnlockedSpells_ != null ? other.playerUnlockedSpells_.Clone() : null;
    playerInventory_ = other.playerInventory_ != null ? other.playerInventory_.Clone() : null;
    collectibleInventory_ = other.collectibleInventory_ != null ? other.collectibleInventory_.Clone() : null;
    gearInventory_ = other.gearInventory_ != null ? other.gearInventory_.Clone() : null;
    gearLoadout_ = other.gearLoadout_ != null ? other.gearLoadout_.Clone() : null;
    skinInventory_ = other.skinInventory_ != null ? other.skinInventory_.Clone() : null;
    skinLoadout_ = other.skinLoadout_ != null ? other.skinLoadout_.Clone() : null;
    playerQuestKeys_ = other.playerQuestKeys_ != null ? other.playerQuestKeys_.Clone() : null;
    clansMember_ = other.clansMember_ != null ? other.clansMember_.Clone() : null;
    collectibleLorebookStatus_ = other.collectibleLorebookStatus_ != null ? other.collectibleLorebookStatus_.Clone() : null;
    clanEventStatus_ = other.clanEventStatus_ != null ? other.clanEventStatus_.Clone() : null;
    clanEventData_ = other.clanEventData_ != null ? other.clanEventData_.Clone() : null;
    // Gives the copy its own list, so adding or removing cooldowns on one instance does not affect
    // the other.
    playerNpcCooldowns_ = other.playerNpcCooldowns_.Clone();
    // Copies the unknown fields too, so a cloned message writes the same extra data as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitPlayerDataResponse Clone() {
    // Delegates to the copy constructor, so the clone follows the same deep-copy rules.
    return new InitPlayerDataResponse(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast gives null for any non-InitPlayerDataResponse argument, and the typed overload
    // then returns false.
    return Equals(other as InitPlayerDataResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InitPlayerDataResponse other) {
    // A null argument is never equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Same instance: skips comparing every field.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and null against an instance as unequal. So an
    // absent field and an empty sub-message make two responses differ, even though neither writes
    // any content for it.
    if (!object.Equals(PlayerCrewInfo, other.PlayerCrewInfo)) return false;
    if (!object.Equals(PlayerResourcesInfo, other.PlayerResourcesInfo)) return false;
    if (!object.Equals(PlayerLevelInfo, other.PlayerLevelInfo)) return false;
    if (!object.Equals(PlayerWaypointInfo, other.PlayerWaypointInfo)) return false;
    if (!object.Equals(PlayerSpellLoadout, other.PlayerSpellLoadout)) return false;
    if (!object.Equals(PlayerUnlockedSpells, other.PlayerUnlockedSpells)) return false;
    if (!object.Equals(PlayerInventory, other.PlayerInventory)) return false;
    if (!object.Equals(CollectibleInventory, other.CollectibleInventory)) return false;
    if (!object.Equals(GearInventory, other.GearInventory)) return false;
    if (!object.Equals(GearLoadout, other.GearLoadout)) return false;
    if (!object.Equals(SkinInventory, other.SkinInventory)) return false;
    if (!object.Equals(SkinLoadout, other.SkinLoadout)) return false;
    if (!object.Equals(PlayerQuestKeys, other.PlayerQuestKeys)) return false;
    if (!object.Equals(ClansMember, other.ClansMember)) return false;
    if (!object.Equals(CollectibleLorebookStatus, other.CollectibleLorebookStatus)) return false;
    if (!object.Equals(ClanEventStatus, other.ClanEventStatus)) return false;
    if (!object.Equals(ClanEventData, other.ClanEventData)) return false;
    // Compares the cooldown lists element by element in order, so the same entries in another
    // order are unequal.
    if(!playerNpcCooldowns_.Equals(other.playerNpcCooldowns_)) return false;
    // Unknown fields also count: two messages with the same known fields but different unknown
    // data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field. Absent fields add nothing, which
    // keeps equal messages (by Equals above) at equal hashes. Because XOR is used, two present
    // fields with identical hashes cancel each other out.
    int hash = 1;
    if (playerCrewInfo_ != null) hash ^= PlayerCrewInfo.GetHashCode();
    if (playerResourcesInfo_ != null) hash ^= PlayerResourcesInfo.GetHashCode();
    if (playerLevelInfo_ != null) hash ^= PlayerLevelInfo.GetHashCode();
    if (playerWaypointInfo_ != null) hash ^= PlayerWaypointInfo.GetHashCode();
    if (playerSpellLoadout_ != null) hash ^= PlayerSpellLoadout.GetHashCode();
    if (playerUnlockedSpells_ != null) hash ^= PlayerUnlockedSpells.GetHashCode();
    if (playerInventory_ != null) hash ^= PlayerInventory.GetHashCode();
    if (collectibleInventory_ != null) hash ^= CollectibleInventory.GetHashCode();
    if (gearInventory_ != null) hash ^= GearInventory.GetHashCode();
    if (gearLoadout_ != null) hash ^= GearLoadout.GetHashCode();
    if (skinInventory_ != null) hash ^= SkinInventory.GetHashCode();
    if (skinLoadout_ != null) hash ^= SkinLoadout.GetHashCode();
    if (playerQuestKeys_ != null) hash ^= PlayerQuestKeys.GetHashCode();
    if (clansMember_ != null) hash ^= ClansMember.GetHashCode();
    if (collectibleLorebookStatus_ != null) hash ^= CollectibleLorebookStatus.GetHashCode();
    if (clanEventStatus_ != null) hash ^= ClanEventStatus.GetHashCode();
    if (clanEventData_ != null) hash ^= ClanEventData.GetHashCode();
    // Mixed in even when empty, since the list is never null.
    hash ^= playerNpcCooldowns_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as diagnostic JSON through the protobuf JsonFormatter instead of the
    // default type name.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes present fields in ascending field-number order, each as a tag byte sequence followed by
  /// a length-prefixed sub-message. CalculateSize must count exactly these bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (playerCrewInfo_ != null) {
      // 10 is field 1 with wire type 2. WriteMessage then writes the sub-message's length and
      // body.
      output.WriteRawTag(10);
      output.WriteMessage(PlayerCrewInfo);
    }
    if (playerResourcesInfo_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(PlayerResourcesInfo);
    }
    if (playerLevelInfo_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(PlayerLevelInfo);
    }
    if (playerWaypointInfo_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(PlayerWaypointInfo);
    }
    if (playerSpellLoadout_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(PlayerSpellLoadout);
    }
    if (playerUnlockedSpells_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(PlayerUnlockedSpells);
    }
    if (playerInventory_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(PlayerInventory);
    }
    if (collectibleInventory_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(CollectibleInventory);
    }
    if (gearInventory_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(GearInventory);
    }
    if (gearLoadout_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(GearLoadout);
    }
    if (skinInventory_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(SkinInventory);
    }
    if (skinLoadout_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(SkinLoadout);
    }
    if (playerQuestKeys_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(PlayerQuestKeys);
    }
    if (clansMember_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(ClansMember);
    }
    if (collectibleLorebookStatus_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(CollectibleLorebookStatus);
    }
    if (clanEventStatus_ != null) {
      // Raw varint bytes of tag 130: the first byte holds the low seven bits (2) with the high bit
      // set, giving 130, and the second byte holds 1, worth 128. So 2 + 128 = 130.
      output.WriteRawTag(130, 1);
      output.WriteMessage(ClanEventStatus);
    }
    if (clanEventData_ != null) {
      // Same two-byte encoding for tag 138: 138 = 10 + 128, written as 138 (10 with the high bit
      // set) and then 1.
      output.WriteRawTag(138, 1);
      output.WriteMessage(ClanEventData);
    }
    // Writes tag 146 and one length-prefixed message for each cooldown. An empty list writes
    // nothing.
    playerNpcCooldowns_.WriteTo(output, _repeated_playerNpcCooldowns_codec);
    // Unknown fields go out last, after all known fields, so data this type could not read is
    // still passed on.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds up exactly the bytes WriteTo would emit, using the same null checks and tag sizes.
    int size = 0;
    if (playerCrewInfo_ != null) {
      // 1 tag byte, plus ComputeMessageSize, which covers the length prefix and the sub-message
      // body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerCrewInfo);
    }
    if (playerResourcesInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerResourcesInfo);
    }
    if (playerLevelInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerLevelInfo);
    }
    if (playerWaypointInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerWaypointInfo);
    }
    if (playerSpellLoadout_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerSpellLoadout);
    }
    if (playerUnlockedSpells_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerUnlockedSpells);
    }
    if (playerInventory_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInventory);
    }
    if (collectibleInventory_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectibleInventory);
    }
    if (gearInventory_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GearInventory);
    }
    if (gearLoadout_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GearLoadout);
    }
    if (skinInventory_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkinInventory);
    }
    if (skinLoadout_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkinLoadout);
    }
    if (playerQuestKeys_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerQuestKeys);
    }
    if (clansMember_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClansMember);
    }
    if (collectibleLorebookStatus_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CollectibleLorebookStatus);
    }
    if (clanEventStatus_ != null) {
      // 2 instead of 1 because tags 130 and 138 each take two varint bytes.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ClanEventStatus);
    }
    if (clanEventData_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ClanEventData);
    }
    // Counts the tag and length-prefixed body of each element. This is 0 for an empty list.
    size += playerNpcCooldowns_.CalculateSize(_repeated_playerNpcCooldowns_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Combines another instance into this one, following protobuf merge rules. Set sub-messages are
  /// merged field by field, cooldowns are appended, and unknown fields are combined. Nothing
  /// present here is removed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(InitPlayerDataResponse other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    if (other.playerCrewInfo_ != null) {
      // Creates an empty target only when this side lacks the field, then merges into it. When
      // both sides have it, this side's nested values are combined with the other's, not replaced
      // wholesale.
      if (playerCrewInfo_ == null) {
        playerCrewInfo_ = new PlayerCrewInfoMessage();
      }
      PlayerCrewInfo.MergeFrom(other.PlayerCrewInfo);
    }
    if (other.playerResourcesInfo_ != null) {
      if (playerResourcesInfo_ == null) {
        playerResourcesInfo_ = new PlayerResourcesInfo();
      }
      PlayerResourcesInfo.MergeFrom(other.PlayerResourcesInfo);
    }
    if (other.playerLevelInfo_ != null) {
      if (playerLevelInfo_ == null) {
        playerLevelInfo_ = new PlayerLevelInfo();
      }
      PlayerLevelInfo.MergeFrom(other.PlayerLevelInfo);
    }
    if (other.playerWaypointInfo_ != null) {
      if (playerWaypointInfo_ == null) {
        playerWaypointInfo_ = new PlayerWaypointInfo();
      }
      PlayerWaypointInfo.MergeFrom(other.PlayerWaypointInfo);
    }
    if (other.playerSpellLoadout_ != null) {
      if (playerSpellLoadout_ == null) {
        playerSpellLoadout_ = new PlayerSpellLoadoutResponse();
      }
      PlayerSpellLoadout.MergeFrom(other.PlayerSpellLoadout);
    }
    if (other.playerUnlockedSpells_ != null) {
      if (playerUnlockedSpells_ == null) {
        playerUnlockedSpells_ = new PlayerUnlockedSpellsResponse();
      }
      PlayerUnlockedSpells.MergeFrom(other.PlayerUnlockedSpells);
    }
    if (other.playerInventory_ != null) {
      if (playerInventory_ == null) {
        playerInventory_ = new PlayerInventoryResponse();
      }
      PlayerInventory.MergeFrom(other.PlayerInventory);
    }
    if (other.collectibleInventory_ != null) {
      if (collectibleInventory_ == null) {
        collectibleInventory_ = new global::CollectibleMessages.CollectibleInventoryResponse();
      }
      CollectibleInventory.MergeFrom(other.CollectibleInventory);
    }
    if (other.gearInventory_ != null) {
      if (gearInventory_ == null) {
        gearInventory_ = new global::GearMessages.GearInventoryResponse();
      }
      GearInventory.MergeFrom(other.GearInventory);
    }
    if (other.gearLoadout_ != null) {
      if (gearLoadout_ == null) {
        gearLoadout_ = new global::GearMessages.GearLoadoutResponse();
      }
      GearLoadout.MergeFrom(other.GearLoadout);
    }
    if (other.skinInventory_ != null) {
      if (skinInventory_ == null) {
        skinInventory_ = new global::SkinMessages.SkinInventoryResponse();
      }
      SkinInventory.MergeFrom(other.SkinInventory);
    }
    if (other.skinLoadout_ != null) {
      if (skinLoadout_ == null) {
        skinLoadout_ = new global::SkinMessages.SkinLoadoutResponse();
      }
      SkinLoadout.MergeFrom(other.SkinLoadout);
    }
    if (other.playerQuestKeys_ != null) {
      if (playerQuestKeys_ == null) {
        playerQuestKeys_ = new global::QuestMessages.PlayerQuestKeysInfoResponse();
      }
      PlayerQuestKeys.MergeFrom(other.PlayerQuestKeys);
    }
    if (other.clansMember_ != null) {
      if (clansMember_ == null) {
        clansMember_ = new global::ClanMessages.GetClansMemberResponse();
      }
      ClansMember.MergeFrom(other.ClansMember);
    }
    if (other.collectibleLorebookStatus_ != null) {
      if (collectibleLorebookStatus_ == null) {
        collectibleLorebookStatus_ = new global::CollectibleMessages.CollectibleLorebookStatusResponse();
      }
      CollectibleLorebookStatus.MergeFrom(other.CollectibleLorebookStatus);
    }
    if (other.clanEventStatus_ != null) {
      if (clanEventStatus_ == null) {
        clanEventStatus_ = new global::ClanMessages.ClanEventStatusResponse();
      }
      ClanEventStatus.MergeFrom(other.ClanEventStatus);
    }
    if (other.clanEventData_ != null) {
      if (clanEventData_ == null) {
        clanEventData_ = new global::ClanMessages.ClanEventDataResponse();
      }
      ClanEventData.MergeFrom(other.ClanEventData);
    }
    // Appends the other list's cooldowns after this one's. Nothing is deduplicated, so merging the
    // same source twice doubles the entries.
    playerNpcCooldowns_.Add(other.playerNpcCooldowns_);
    // Combines the unknown fields of both sides, so the result carries data neither side could
    // read.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads tag/value pairs until the input ends, merging each into this instance. Calling it on an
  /// instance that already has data combines with that data instead of starting fresh.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case below, including a known field number sent with a different
          // wire type, is kept in _unknownFields instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // 10 is field 1 with wire type 2, the same value WriteTo emits for it.
        case 10: {
          if (playerCrewInfo_ == null) {
            playerCrewInfo_ = new PlayerCrewInfoMessage();
          }
          // ReadMessage reads a length and then merges that many bytes into the existing instance.
          // A field that appears twice in the input is therefore merged, not overwritten.
          input.ReadMessage(playerCrewInfo_);
          break;
        }
        case 18: {
          if (playerResourcesInfo_ == null) {
            playerResourcesInfo_ = new PlayerResourcesInfo();
          }
          input.ReadMessage(playerResourcesInfo_);
          break;
        }
        case 26: {
          if (playerLevelInfo_ == null) {
            playerLevelInfo_ = new PlayerLevelInfo();
          }
          input.ReadMessage(playerLevelInfo_);
          break;
        }
        case 34: {
          if (playerWaypointInfo_ == null) {
            playerWaypointInfo_ = new PlayerWaypointInfo();
          }
          input.ReadMessage(playerWaypointInfo_);
          break;
        }
        case 42: {
          if (playerSpellLoadout_ == null) {
            playerSpellLoadout_ = new PlayerSpellLoadoutResponse();
          }
          input.ReadMessage(playerSpellLoadout_);
          break;
        }
        case 50: {
          if (playerUnlockedSpells_ == null) {
            playerUnlockedSpells_ = new PlayerUnlockedSpellsResponse();
          }
          input.ReadMessage(playerUnlockedSpells_);
          break;
        }
        case 58: {
          if (playerInventory_ == null) {
            playerInventory_ = new PlayerInventoryResponse();
          }
          input.ReadMessage(playerInventory_);
          break;
        }
        case 66: {
          if (collectibleInventory_ == null) {
            collectibleInventory_ = new global::CollectibleMessages.CollectibleInventoryResponse();
          }
          input.ReadMessage(collectibleInventory_);
          break;
        }
        case 74: {
          if (gearInventory_ == null) {
            gearInventory_ = new global::GearMessages.GearInventoryResponse();
          }
          input.ReadMessage(gearInventory_);
          break;
        }
        case 82: {
          if (gearLoadout_ == null) {
            gearLoadout_ = new global::GearMessages.GearLoadoutResponse();
          }
          input.ReadMessage(gearLoadout_);
          break;
        }
        case 90: {
          if (skinInventory_ == null) {
            skinInventory_ = new global::SkinMessages.SkinInventoryResponse();
          }
          input.ReadMessage(skinInventory_);
          break;
        }
        case 98: {
          if (skinLoadout_ == null) {
            skinLoadout_ = new global::SkinMessages.SkinLoadoutResponse();
          }
          input.ReadMessage(skinLoadout_);
          break;
        }
        case 106: {
          if (playerQuestKeys_ == null) {
            playerQuestKeys_ = new global::QuestMessages.PlayerQuestKeysInfoResponse();
          }
          input.ReadMessage(playerQuestKeys_);
          break;
        }
        case 114: {
          if (clansMember_ == null) {
            clansMember_ = new global::ClanMessages.GetClansMemberResponse();
          }
          input.ReadMessage(clansMember_);
          break;
        }
        case 122: {
          if (collectibleLorebookStatus_ == null) {
            collectibleLorebookStatus_ = new global::CollectibleMessages.CollectibleLorebookStatusResponse();
          }
          input.ReadMessage(collectibleLorebookStatus_);
          break;
        }
        // ReadTag returns the decoded varint value, so the two bytes 130, 1 written by WriteTo
        // arrive here as the single value 130.
        case 130: {
          if (clanEventStatus_ == null) {
            clanEventStatus_ = new global::ClanMessages.ClanEventStatusResponse();
          }
          input.ReadMessage(clanEventStatus_);
          break;
        }
        // Likewise, the bytes 138, 1 decode to 138 for field 17.
        case 138: {
          if (clanEventData_ == null) {
            clanEventData_ = new global::ClanMessages.ClanEventDataResponse();
          }
          input.ReadMessage(clanEventData_);
          break;
        }
        case 146: {
          // Each occurrence of tag 146 appends the next cooldown from the input to the existing
          // list. Parsing into a populated instance adds to the cooldowns already there.
          playerNpcCooldowns_.AddEntriesFrom(input, _repeated_playerNpcCooldowns_codec);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
