/*
 * Defines two protobuf messages, a price in three integer currencies and a waypoint that ties a
 * position in one zone to a destination waypoint and zone; each can copy, compare, hash, size,
 * write and read itself in the protobuf binary format. A message is built either by setting
 * properties or through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream); WriteTo serializes it, and CalculateSize must predict WriteTo's
 * byte count exactly. A field holding zero or null counts as absent: it is skipped on write,
 * ignored on merge and left out of the hash. Fields read with tags no case matches are kept in an
 * unknown-field set and written back after the known ones. WaypointData nests a Vector3 message,
 * which it clones on copy and merges rather than replaces.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CommonMessages {

  /// <summary>
  /// Holds three independent int32 amounts; negative amounts are accepted and encode as ten-byte
  /// varints, so an amount of -1 costs 11 bytes on the wire against 2 bytes for 1.
  /// </summary>
  public sealed class Price : pb::IMessage<Price> {
    /// <summary>
    /// One shared parser whose factory makes a fresh Price for every parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<Price> _parser = new pb::MessageParser<Price>(() => new Price());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every method checks for null
    /// first, and in Equals null matches only null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Price> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 9 of the CommonReflection file's message list; that index
      // must match where Price sits in the list, or reflection and JSON output will describe
      // another message.
      get { return global::CommonMessages.CommonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price(Price other) : this() {
      softCurrency1_ = other.softCurrency1_;
      softCurrency2_ = other.softCurrency2_;
      hardCurrency_ = other.hardCurrency_;
      // The unknown fields go through UnknownFieldSet.Clone instead of sharing the source's
      // reference.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price Clone() {
      // Delegates to the copy constructor, so a clone carries the same amounts and a cloned
      // unknown-field set.
      return new Price(this);
    }

    /// <summary>Field number for the "soft_currency1" field.</summary>
    public const int SoftCurrency1FieldNumber = 1;
    private int softCurrency1_;
    /// <summary>
    /// Soft Currency
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoftCurrency1 {
      get { return softCurrency1_; }
      set {
        softCurrency1_ = value;
      }
    }

    /// <summary>Field number for the "soft_currency2" field.</summary>
    public const int SoftCurrency2FieldNumber = 2;
    private int softCurrency2_;
    /// <summary>
    /// Soft Currency
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoftCurrency2 {
      get { return softCurrency2_; }
      set {
        softCurrency2_ = value;
      }
    }

    /// <summary>Field number for the "hard_currency" field.</summary>
    public const int HardCurrencyFieldNumber = 3;
    private int hardCurrency_;
    /// <summary>
    /// Hard Currency
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardCurrency {
      get { return hardCurrency_; }
      set {
        hardCurrency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a Price becomes null through the as cast, so the result is false
      // rather than an exception.
      return Equals(other as Price);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Price other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Stops at the first differing amount; unknown fields also take part, so two prices with
      // equal amounts but different unrecognised data are not equal.
      if (SoftCurrency1 != other.SoftCurrency1) return false;
      if (SoftCurrency2 != other.SoftCurrency2) return false;
      if (HardCurrency != other.HardCurrency) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field, and an int hashes to its own value, so amounts
      // 5, 5 and 0 give 1 ^ 5 ^ 5 = 1, the same hash as an empty Price.
      int hash = 1;
      if (SoftCurrency1 != 0) hash ^= SoftCurrency1.GetHashCode();
      if (SoftCurrency2 != 0) hash ^= SoftCurrency2.GetHashCode();
      if (HardCurrency != 0) hash ^= HardCurrency.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SoftCurrency1 != 0) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint); an all-zero
        // Price with no unknown fields writes no bytes at all.
        output.WriteRawTag(8);
        output.WriteInt32(SoftCurrency1);
      }
      if (SoftCurrency2 != 0) {
        // Tag 16 is field 2 shifted left three bits, wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(SoftCurrency2);
      }
      if (HardCurrency != 0) {
        // Tag 24 is field 3 shifted left three bits, wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(HardCurrency);
      }
      // Unknown fields are appended after all known fields, wherever they appeared in the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Uses the same nonzero checks as WriteTo so the sizes match; for example SoftCurrency1 =
      // 300 adds 1 tag byte plus 2 varint bytes, and HardCurrency = -5 adds 1 plus 10, giving 14.
      int size = 0;
      if (SoftCurrency1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoftCurrency1);
      }
      if (SoftCurrency2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoftCurrency2);
      }
      if (HardCurrency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardCurrency);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Price other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset an amount to zero; merging
      // amounts {0, 7, 0} into {3, 4, 5} yields {3, 7, 5}.
      if (other.SoftCurrency1 != 0) {
        SoftCurrency1 = other.SoftCurrency1;
      }
      if (other.SoftCurrency2 != 0) {
        SoftCurrency2 = other.SoftCurrency2;
      }
      if (other.HardCurrency != 0) {
        HardCurrency = other.HardCurrency;
      }
      // Combines both unknown-field sets, keeping this message's existing entries.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice, the
      // later value overwrites the earlier.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type such as 10 (field 1, length-delimited), is stored as an unknown field instead
            // of filling a property.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            SoftCurrency1 = input.ReadInt32();
            break;
          }
          case 16: {
            SoftCurrency2 = input.ReadInt32();
            break;
          }
          case 24: {
            HardCurrency = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Waypoint
  /// </summary>
  public sealed class WaypointData : pb::IMessage<WaypointData> {
    /// <summary>
    /// Shared parser whose factory makes an empty WaypointData for each parse.
    /// </summary>
    private static readonly pb::MessageParser<WaypointData> _parser = new pb::MessageParser<WaypointData>(() => new WaypointData());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WaypointData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor at position 10 of the same file's message list, which must match
      // where WaypointData sits in it.
      get { return global::CommonMessages.CommonReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WaypointData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WaypointData(WaypointData other) : this() {
      waypointId_ = other.waypointId_;
      zoneId_ = other.zoneId_;
      // The nested Vector3 is cloned rather than shared, so changing the copy's position leaves
      // the source untouched; a null position stays null.
      position_ = other.position_ != null ? other.position_.Clone() : null;
      teleportRadius_ = other.teleportRadius_;
      destinationWaypointId_ = other.destinationWaypointId_;
      safeRadius_ = other.safeRadius_;
      destinationZoneId_ = other.destinationZoneId_;
      destinationZoneLevelReq_ = other.destinationZoneLevelReq_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WaypointData Clone() {
      return new WaypointData(this);
    }

    /// <summary>Field number for the "waypoint_id" field.</summary>
    public const int WaypointIdFieldNumber = 1;
    private int waypointId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WaypointId {
      get { return waypointId_; }
      set {
        waypointId_ = value;
      }
    }

    /// <summary>Field number for the "zone_id" field.</summary>
    public const int ZoneIdFieldNumber = 2;
    private int zoneId_;
    /// <summary>
    /// id of zone where this waypoint is placed
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ZoneId {
      get { return zoneId_; }
      set {
        zoneId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 3;
    /// <summary>
    /// Null means no position; a non-null Vector3 is always written, even when its own content is
    /// empty, so null and an empty Vector3 serialize differently.
    /// </summary>
    private global::CommonMessages.Vector3 position_;
    /// <summary>
    /// transform position
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.Vector3 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "teleport_radius" field.</summary>
    public const int TeleportRadiusFieldNumber = 4;
    /// <summary>
    /// Floats travel as four fixed bytes rather than a varint, whatever their value.
    /// </summary>
    private float teleportRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TeleportRadius {
      get { return teleportRadius_; }
      set {
        teleportRadius_ = value;
      }
    }

    /// <summary>Field number for the "destination_waypoint_id" field.</summary>
    public const int DestinationWaypointIdFieldNumber = 5;
    private int destinationWaypointId_;
    /// <summary>
    /// id of destination waypoint
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DestinationWaypointId {
      get { return destinationWaypointId_; }
      set {
        destinationWaypointId_ = value;
      }
    }

    /// <summary>Field number for the "safe_radius" field.</summary>
    public const int SafeRadiusFieldNumber = 6;
    private float safeRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SafeRadius {
      get { return safeRadius_; }
      set {
        safeRadius_ = value;
      }
    }

    /// <summary>Field number for the "destination_zone_id" field.</summary>
    public const int DestinationZoneIdFieldNumber = 7;
    private int destinationZoneId_;
    /// <summary>
    /// id of zone where the destination waypoint is placed
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DestinationZoneId {
      get { return destinationZoneId_; }
      set {
        destinationZoneId_ = value;
      }
    }

    /// <summary>Field number for the "destination_zone_level_req" field.</summary>
    public const int DestinationZoneLevelReqFieldNumber = 8;
    private int destinationZoneLevelReq_;
    /// <summary>
    /// minimum level required by destination zone
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DestinationZoneLevelReq {
      get { return destinationZoneLevelReq_; }
      set {
        destinationZoneLevelReq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WaypointData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WaypointData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WaypointId != other.WaypointId) return false;
      if (ZoneId != other.ZoneId) return false;
      // object.Equals returns true when both positions are null, false when only one is, and
      // otherwise defers to Vector3's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      // Compares the raw float bits, so two NaNs with identical bits count as equal while 0.0 and
      // -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TeleportRadius, other.TeleportRadius)) return false;
      if (DestinationWaypointId != other.DestinationWaypointId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SafeRadius, other.SafeRadius)) return false;
      if (DestinationZoneId != other.DestinationZoneId) return false;
      if (DestinationZoneLevelReq != other.DestinationZoneLevelReq) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme as Price; the position contributes only when present, and the floats hash
      // by their bits.
      int hash = 1;
      if (WaypointId != 0) hash ^= WaypointId.GetHashCode();
      if (ZoneId != 0) hash ^= ZoneId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (TeleportRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TeleportRadius);
      if (DestinationWaypointId != 0) hash ^= DestinationWaypointId.GetHashCode();
      if (SafeRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SafeRadius);
      if (DestinationZoneId != 0) hash ^= DestinationZoneId.GetHashCode();
      if (DestinationZoneLevelReq != 0) hash ^= DestinationZoneLevelReq.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WaypointId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WaypointId);
      }
      if (ZoneId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ZoneId);
      }
      if (position_ != null) {
        // Tag 26 is field 3 shifted left three bits with wire type 2 (length-delimited), and
        // WriteMessage prefixes the nested bytes with their length.
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
      if (TeleportRadius != 0F) {
        // Tag 37 is field 4 shifted left three bits with wire type 5 (fixed 32-bit); -0.0 compares
        // equal to 0F, so it is skipped just like 0.
        output.WriteRawTag(37);
        output.WriteFloat(TeleportRadius);
      }
      if (DestinationWaypointId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DestinationWaypointId);
      }
      if (SafeRadius != 0F) {
        // Tag 53 is field 6 shifted left three bits, wire type 5.
        output.WriteRawTag(53);
        output.WriteFloat(SafeRadius);
      }
      if (DestinationZoneId != 0) {
        // Tag 56 is field 7 shifted left three bits, wire type 0; tag 64 below is field 8 the same
        // way.
        output.WriteRawTag(56);
        output.WriteInt32(DestinationZoneId);
      }
      if (DestinationZoneLevelReq != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(DestinationZoneLevelReq);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WaypointId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaypointId);
      }
      if (ZoneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ZoneId);
      }
      if (position_ != null) {
        // ComputeMessageSize covers both the length prefix and the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (TeleportRadius != 0F) {
        // One tag byte plus four fixed bytes, so a set radius always adds exactly 5 bytes.
        size += 1 + 4;
      }
      if (DestinationWaypointId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DestinationWaypointId);
      }
      if (SafeRadius != 0F) {
        size += 1 + 4;
      }
      if (DestinationZoneId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DestinationZoneId);
      }
      if (DestinationZoneLevelReq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DestinationZoneLevelReq);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WaypointData other) {
      if (other == null) {
        return;
      }
      if (other.WaypointId != 0) {
        WaypointId = other.WaypointId;
      }
      if (other.ZoneId != 0) {
        ZoneId = other.ZoneId;
      }
      if (other.position_ != null) {
        // An empty Vector3 is created first so that the other position is merged into this one
        // rather than replacing it.
        if (position_ == null) {
          position_ = new global::CommonMessages.Vector3();
        }
        Position.MergeFrom(other.Position);
      }
      // A radius of zero in the other message is treated as unset and never overwrites a nonzero
      // one.
      if (other.TeleportRadius != 0F) {
        TeleportRadius = other.TeleportRadius;
      }
      if (other.DestinationWaypointId != 0) {
        DestinationWaypointId = other.DestinationWaypointId;
      }
      if (other.SafeRadius != 0F) {
        SafeRadius = other.SafeRadius;
      }
      if (other.DestinationZoneId != 0) {
        DestinationZoneId = other.DestinationZoneId;
      }
      if (other.DestinationZoneLevelReq != 0) {
        DestinationZoneLevelReq = other.DestinationZoneLevelReq;
      }
      // Unknown fields from both sides are combined, as in Price.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            WaypointId = input.ReadInt32();
            break;
          }
          case 16: {
            ZoneId = input.ReadInt32();
            break;
          }
          case 26: {
            // Reuses an existing position, so several occurrences of field 3 in one input merge
            // into a single Vector3 instead of the last one winning.
            if (position_ == null) {
              position_ = new global::CommonMessages.Vector3();
            }
            input.ReadMessage(position_);
            break;
          }
          case 37: {
            // ReadFloat consumes exactly four bytes, matching wire type 5 in tag 37.
            TeleportRadius = input.ReadFloat();
            break;
          }
          case 40: {
            DestinationWaypointId = input.ReadInt32();
            break;
          }
          case 53: {
            // Tag 53 carries the second fixed 32-bit float, the safe radius.
            SafeRadius = input.ReadFloat();
            break;
          }
          case 56: {
            DestinationZoneId = input.ReadInt32();
            break;
          }
          case 64: {
            DestinationZoneLevelReq = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
