/*
 * Defines three message types that implement the Google.Protobuf IMessage contract: one with no
 * declared fields, one carrying twelve int32 counters, and one holding three int32s, a string, a
 * SlotTypeEnum and a bool. Each type keeps its values in private backing fields, plus an
 * UnknownFieldSet for any tags it does not recognize. Writing goes through CalculateSize and
 * WriteTo, and parsing goes through the static Parser, which fills a fresh instance via
 * MergeFrom(CodedInputStream). Fields equal to their default are not written, counted, hashed or
 * merged, so a default message encodes to zero bytes. CalculateSize and WriteTo must stay in step
 * field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace PlayerServiceMessages {

  /// <summary>
  /// Carries no declared fields, so its only state is _unknownFields. Any bytes it parses are kept
  /// there and written back unchanged, which makes equality, hashing and size depend on them alone.
  /// </summary>
  public sealed class PlayerResourcesInfoRequest : pb::IMessage<PlayerResourcesInfoRequest> {
    /// <summary>
    /// Null until an unrecognized tag is read or merged in; every member checks for null before
    /// using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared by all callers. Its factory makes an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<PlayerResourcesInfoRequest> _parser = new pb::MessageParser<PlayerResourcesInfoRequest>(() => new PlayerResourcesInfoRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerResourcesInfoRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the message-type list of the descriptor held by
      // PlayerServiceMessagesReflection, so this lookup depends on the order of messages in that
      // descriptor; the next two types use 18 and 19.
      get { return global::PlayerServiceMessages.PlayerServiceMessagesReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfoRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfoRequest(PlayerResourcesInfoRequest other) : this() {
      // UnknownFieldSet.Clone returns null for a null set, so copying a message that never saw
      // unknown fields leaves the copy's set null too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfoRequest Clone() {
      // Goes through the copy constructor, so later changes to either message do not reach the
      // other.
      return new PlayerResourcesInfoRequest(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload turns that into false.
      return Equals(other as PlayerResourcesInfoRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerResourcesInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Static object.Equals treats two null sets as equal and one null set as unequal before it
      // calls the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing in only the parts that are present keeps the hash of an empty
      // message fixed at 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With no fields of its own, an empty message writes nothing and its encoded length is 0.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        // Must count exactly the bytes WriteTo emits, since the library uses this total when it
        // writes length prefixes.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerResourcesInfoRequest other) {
      if (other == null) {
        return;
      }
      // Appends other's unknown fields to this set, creating the set when it is null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag lands here because no field cases exist. MergeFieldFrom reads the value
            // according to its wire type and stores it, so the stream stays aligned for the next
            // tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Twelve int32 counters numbered 1 through 12 in the order declared. Each is a plain varint
  /// field with default 0, and no setter checks range or sign.
  /// </summary>
  public sealed class PlayerResourcesInfo : pb::IMessage<PlayerResourcesInfo> {
    private pb::UnknownFieldSet _unknownFields;
    private static readonly pb::MessageParser<PlayerResourcesInfo> _parser = new pb::MessageParser<PlayerResourcesInfo>(() => new PlayerResourcesInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerResourcesInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PlayerServiceMessages.PlayerServiceMessagesReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfo(PlayerResourcesInfo other) : this() {
      // Value-type fields copy directly; only the unknown-field set needs a separate clone.
      softCurrency1_ = other.softCurrency1_;
      softCurrency2_ = other.softCurrency2_;
      hardCurrency_ = other.hardCurrency_;
      material1_ = other.material1_;
      material2_ = other.material2_;
      material3_ = other.material3_;
      material4_ = other.material4_;
      gearMaterial_ = other.gearMaterial_;
      material5_ = other.material5_;
      material6_ = other.material6_;
      material7_ = other.material7_;
      material8_ = other.material8_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerResourcesInfo Clone() {
      return new PlayerResourcesInfo(this);
    }

    /// <summary>Field number for the "SoftCurrency1" field.</summary>
    public const int SoftCurrency1FieldNumber = 1;
    private int softCurrency1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoftCurrency1 {
      get { return softCurrency1_; }
      set {
        softCurrency1_ = value;
      }
    }

    /// <summary>Field number for the "SoftCurrency2" field.</summary>
    public const int SoftCurrency2FieldNumber = 2;
    private int softCurrency2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoftCurrency2 {
      get { return softCurrency2_; }
      set {
        softCurrency2_ = value;
      }
    }

    /// <summary>Field number for the "HardCurrency" field.</summary>
    public const int HardCurrencyFieldNumber = 3;
    private int hardCurrency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardCurrency {
      get { return hardCurrency_; }
      set {
        hardCurrency_ = value;
      }
    }

    /// <summary>Field number for the "Material1" field.</summary>
    public const int Material1FieldNumber = 4;
    private int material1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material1 {
      get { return material1_; }
      set {
        material1_ = value;
      }
    }

    /// <summary>Field number for the "Material2" field.</summary>
    public const int Material2FieldNumber = 5;
    private int material2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material2 {
      get { return material2_; }
      set {
        material2_ = value;
      }
    }

    /// <summary>Field number for the "Material3" field.</summary>
    public const int Material3FieldNumber = 6;
    private int material3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material3 {
      get { return material3_; }
      set {
        material3_ = value;
      }
    }

    /// <summary>Field number for the "Material4" field.</summary>
    public const int Material4FieldNumber = 7;
    private int material4_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material4 {
      get { return material4_; }
      set {
        material4_ = value;
      }
    }

    /// <summary>Field number for the "GearMaterial" field.</summary>
    public const int GearMaterialFieldNumber = 8;
    private int gearMaterial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GearMaterial {
      get { return gearMaterial_; }
      set {
        gearMaterial_ = value;
      }
    }

    /// <summary>Field number for the "Material5" field.</summary>
    public const int Material5FieldNumber = 9;
    private int material5_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material5 {
      get { return material5_; }
      set {
        material5_ = value;
      }
    }

    /// <summary>Field number for the "Material6" field.</summary>
    public const int Material6FieldNumber = 10;
    private int material6_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material6 {
      get { return material6_; }
      set {
        material6_ = value;
      }
    }

    /// <summary>Field number for the "Material7" field.</summary>
    public const int Material7FieldNumber = 11;
    private int material7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material7 {
      get { return material7_; }
      set {
        material7_ = value;
      }
    }

    /// <summary>Field number for the "Material8" field.</summary>
    public const int Material8FieldNumber = 12;
    private int material8_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Material8 {
      get { return material8_; }
      set {
        material8_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerResourcesInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerResourcesInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false. Unknown
      // fields take part, so two messages with the same counts but different unrecognized data are
      // unequal.
      if (SoftCurrency1 != other.SoftCurrency1) return false;
      if (SoftCurrency2 != other.SoftCurrency2) return false;
      if (HardCurrency != other.HardCurrency) return false;
      if (Material1 != other.Material1) return false;
      if (Material2 != other.Material2) return false;
      if (Material3 != other.Material3) return false;
      if (Material4 != other.Material4) return false;
      if (GearMaterial != other.GearMaterial) return false;
      if (Material5 != other.Material5) return false;
      if (Material6 != other.Material6) return false;
      if (Material7 != other.Material7) return false;
      if (Material8 != other.Material8) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, matching WriteTo, so a field set to 0 and a field never set give
      // the same hash.
      if (SoftCurrency1 != 0) hash ^= SoftCurrency1.GetHashCode();
      if (SoftCurrency2 != 0) hash ^= SoftCurrency2.GetHashCode();
      if (HardCurrency != 0) hash ^= HardCurrency.GetHashCode();
      if (Material1 != 0) hash ^= Material1.GetHashCode();
      if (Material2 != 0) hash ^= Material2.GetHashCode();
      if (Material3 != 0) hash ^= Material3.GetHashCode();
      if (Material4 != 0) hash ^= Material4.GetHashCode();
      if (GearMaterial != 0) hash ^= GearMaterial.GetHashCode();
      if (Material5 != 0) hash ^= Material5.GetHashCode();
      if (Material6 != 0) hash ^= Material6.GetHashCode();
      if (Material7 != 0) hash ^= Material7.GetHashCode();
      if (Material8 != 0) hash ^= Material8.GetHashCode();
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
      // Each tag is (field number << 3) | wire type 0 for varint. SoftCurrency1 is field 1, so its
      // tag is 8; Material8 is field 12 and gets 12 << 3 = 96. Fields are written in field-number
      // order.
      if (SoftCurrency1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SoftCurrency1);
      }
      if (SoftCurrency2 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SoftCurrency2);
      }
      if (HardCurrency != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HardCurrency);
      }
      if (Material1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Material1);
      }
      if (Material2 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Material2);
      }
      if (Material3 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Material3);
      }
      if (Material4 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Material4);
      }
      if (GearMaterial != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GearMaterial);
      }
      if (Material5 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Material5);
      }
      if (Material6 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Material6);
      }
      if (Material7 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Material7);
      }
      if (Material8 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Material8);
      }
      // Unrecognized fields read earlier are written after the known ones, so they survive a
      // parse-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SoftCurrency1 != 0) {
        // The 1 is the single tag byte, since every tag here is below 128, and ComputeInt32Size
        // gives the varint length. For example, 300 takes 2 bytes, so the field totals 3; a
        // negative value is sign-extended to 10 bytes, for 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoftCurrency1);
      }
      if (SoftCurrency2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoftCurrency2);
      }
      if (HardCurrency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HardCurrency);
      }
      if (Material1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material1);
      }
      if (Material2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material2);
      }
      if (Material3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material3);
      }
      if (Material4 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material4);
      }
      if (GearMaterial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GearMaterial);
      }
      if (Material5 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material5);
      }
      if (Material6 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material6);
      }
      if (Material7 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material7);
      }
      if (Material8 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Material8);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerResourcesInfo other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge cannot lower a counter back to 0. Merging
      // {SoftCurrency1 = 0, HardCurrency = 5} into {SoftCurrency1 = 7, HardCurrency = 2} leaves 7
      // and 5.
      if (other.SoftCurrency1 != 0) {
        SoftCurrency1 = other.SoftCurrency1;
      }
      if (other.SoftCurrency2 != 0) {
        SoftCurrency2 = other.SoftCurrency2;
      }
      if (other.HardCurrency != 0) {
        HardCurrency = other.HardCurrency;
      }
      if (other.Material1 != 0) {
        Material1 = other.Material1;
      }
      if (other.Material2 != 0) {
        Material2 = other.Material2;
      }
      if (other.Material3 != 0) {
        Material3 = other.Material3;
      }
      if (other.Material4 != 0) {
        Material4 = other.Material4;
      }
      if (other.GearMaterial != 0) {
        GearMaterial = other.GearMaterial;
      }
      if (other.Material5 != 0) {
        Material5 = other.Material5;
      }
      if (other.Material6 != 0) {
        Material6 = other.Material6;
      }
      if (other.Material7 != 0) {
        Material7 = other.Material7;
      }
      if (other.Material8 != 0) {
        Material8 = other.Material8;
      }
      // Runs after the known fields and, like every merge here, keeps this message's unknown data
      // and adds other's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If a tag repeats in the input, the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // The default label comes first, but C# picks the matching case regardless of order, so
          // only tags 8 through 96 in steps of 8 reach the assignments.
          default:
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
          case 32: {
            Material1 = input.ReadInt32();
            break;
          }
          case 40: {
            Material2 = input.ReadInt32();
            break;
          }
          case 48: {
            Material3 = input.ReadInt32();
            break;
          }
          case 56: {
            Material4 = input.ReadInt32();
            break;
          }
          case 64: {
            GearMaterial = input.ReadInt32();
            break;
          }
          case 72: {
            Material5 = input.ReadInt32();
            break;
          }
          case 80: {
            Material6 = input.ReadInt32();
            break;
          }
          case 88: {
            Material7 = input.ReadInt32();
            break;
          }
          case 96: {
            Material8 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Follows the same skip-defaults rule as the other types. The string and enum fields add
  /// length-delimited and enum handling to writing, sizing and parsing.
  /// </summary>
  public sealed class PlayerChangeLoadOutSlotRequest : pb::IMessage<PlayerChangeLoadOutSlotRequest> {
    private pb::UnknownFieldSet _unknownFields;
    private static readonly pb::MessageParser<PlayerChangeLoadOutSlotRequest> _parser = new pb::MessageParser<PlayerChangeLoadOutSlotRequest>(() => new PlayerChangeLoadOutSlotRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerChangeLoadOutSlotRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PlayerServiceMessages.PlayerServiceMessagesReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeLoadOutSlotRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeLoadOutSlotRequest(PlayerChangeLoadOutSlotRequest other) : this() {
      // The string can be shared because .NET strings are immutable; the enum and scalars copy by
      // value.
      crewOrdinal_ = other.crewOrdinal_;
      slotNo_ = other.slotNo_;
      typeId_ = other.typeId_;
      playerId_ = other.playerId_;
      slotType_ = other.slotType_;
      isInitial_ = other.isInitial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerChangeLoadOutSlotRequest Clone() {
      return new PlayerChangeLoadOutSlotRequest(this);
    }

    /// <summary>Field number for the "CrewOrdinal" field.</summary>
    public const int CrewOrdinalFieldNumber = 1;
    private int crewOrdinal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CrewOrdinal {
      get { return crewOrdinal_; }
      set {
        crewOrdinal_ = value;
      }
    }

    /// <summary>Field number for the "SlotNo" field.</summary>
    public const int SlotNoFieldNumber = 2;
    private int slotNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SlotNo {
      get { return slotNo_; }
      set {
        slotNo_ = value;
      }
    }

    /// <summary>Field number for the "TypeId" field.</summary>
    public const int TypeIdFieldNumber = 3;
    private int typeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TypeId {
      get { return typeId_; }
      set {
        typeId_ = value;
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 4;
    /// <summary>
    /// Starts as "" rather than null, and the setter refuses null, so code here can read
    /// PlayerId.Length without a null check.
    /// </summary>
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and returns the value otherwise.
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SlotType" field.</summary>
    public const int SlotTypeFieldNumber = 5;
    /// <summary>
    /// Minion is the value this type treats as default. It is not written, hashed or merged, and a
    /// new message, or one parsed without tag 40, reports Minion.
    /// </summary>
    private global::CommonMessages.SlotTypeEnum slotType_ = global::CommonMessages.SlotTypeEnum.Minion;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.SlotTypeEnum SlotType {
      get { return slotType_; }
      set {
        slotType_ = value;
      }
    }

    /// <summary>Field number for the "IsInitial" field.</summary>
    public const int IsInitialFieldNumber = 6;
    private bool isInitial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInitial {
      get { return isInitial_; }
      set {
        isInitial_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerChangeLoadOutSlotRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerChangeLoadOutSlotRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CrewOrdinal != other.CrewOrdinal) return false;
      if (SlotNo != other.SlotNo) return false;
      if (TypeId != other.TypeId) return false;
      // String != compares contents, not references.
      if (PlayerId != other.PlayerId) return false;
      if (SlotType != other.SlotType) return false;
      if (IsInitial != other.IsInitial) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CrewOrdinal != 0) hash ^= CrewOrdinal.GetHashCode();
      if (SlotNo != 0) hash ^= SlotNo.GetHashCode();
      if (TypeId != 0) hash ^= TypeId.GetHashCode();
      // An empty PlayerId counts as absent, just as 0 does for the int fields.
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      if (SlotType != global::CommonMessages.SlotTypeEnum.Minion) hash ^= SlotType.GetHashCode();
      if (IsInitial != false) hash ^= IsInitial.GetHashCode();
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
      // Same tag scheme as the resource counters: CrewOrdinal, SlotNo and TypeId are fields 1 to
      // 3, with tags 8, 16 and 24.
      if (CrewOrdinal != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CrewOrdinal);
      }
      if (SlotNo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SlotNo);
      }
      if (TypeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TypeId);
      }
      if (PlayerId.Length != 0) {
        // Wire type 2 is length-delimited, so the tag is 4 << 3 | 2 = 34. WriteString emits a
        // varint byte length and then the UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(PlayerId);
      }
      if (SlotType != global::CommonMessages.SlotTypeEnum.Minion) {
        output.WriteRawTag(40);
        // Written as the enum's underlying int, encoded as a varint under tag 5 << 3 = 40.
        output.WriteEnum((int) SlotType);
      }
      if (IsInitial != false) {
        // Tag 48 is field 6 as a varint; only true is ever written.
        output.WriteRawTag(48);
        output.WriteBool(IsInitial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CrewOrdinal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CrewOrdinal);
      }
      if (SlotNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SlotNo);
      }
      if (TypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TypeId);
      }
      if (PlayerId.Length != 0) {
        // ComputeStringSize includes the length prefix. A 5-character ASCII id takes 1 length byte
        // plus 5 data bytes, so the field totals 7 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      if (SlotType != global::CommonMessages.SlotTypeEnum.Minion) {
        // ComputeEnumSize sizes the int value as an int32 varint, so values 0 to 127 take one
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SlotType);
      }
      if (IsInitial != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerChangeLoadOutSlotRequest other) {
      if (other == null) {
        return;
      }
      if (other.CrewOrdinal != 0) {
        CrewOrdinal = other.CrewOrdinal;
      }
      if (other.SlotNo != 0) {
        SlotNo = other.SlotNo;
      }
      if (other.TypeId != 0) {
        TypeId = other.TypeId;
      }
      // A merge cannot clear PlayerId to "", reset SlotType to Minion or set IsInitial to false,
      // because those values in other are treated as unset.
      if (other.PlayerId.Length != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.SlotType != global::CommonMessages.SlotTypeEnum.Minion) {
        SlotType = other.SlotType;
      }
      if (other.IsInitial != false) {
        IsInitial = other.IsInitial;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any tag outside the six known values goes to _unknownFields, including a known field
      // number sent with another wire type. For example, field 1 as wire type 2 gives tag 10.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CrewOrdinal = input.ReadInt32();
            break;
          }
          case 16: {
            SlotNo = input.ReadInt32();
            break;
          }
          case 24: {
            TypeId = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and going through the property
            // also applies the null check.
            PlayerId = input.ReadString();
            break;
          }
          case 40: {
            // Assigns the backing field directly. A C# cast accepts any int, so a number with no
            // named member is kept as is and written back by WriteTo.
            slotType_ = (global::CommonMessages.SlotTypeEnum) input.ReadEnum();
            break;
          }
          case 48: {
            // ReadBool treats any nonzero varint as true.
            IsInitial = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
#endregion Messages

#endregion Designer generated code
