/*
 * Holds one unit's stat record as a Protocol Buffers message of plain integers, floats, one bool
 * and four enums, and converts it to and from the binary wire format. Reading goes through the
 * static parser, which creates an empty instance and fills it in MergeFrom(CodedInputStream).
 * Writing pairs CalculateSize, which predicts the byte count, with WriteTo, which emits the bytes;
 * the two must agree field for field. Fields equal to their default (zero, false, Common or
 * HardCurrency) are skipped by writing, hashing and merging alike. Tags this type does not
 * recognize are kept in an unknown-field set, so they are written back out unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PlayerServiceMessages {

  /// <summary>
  /// Every field is a scalar or enum, so a copy is a full copy and no instance shares state with
  /// another. Instances are mutable and hold no locks.
  /// </summary>
  public sealed class UnitStatsData : pb::IMessage<UnitStatsData> {
    /// <summary>
    /// The factory lambda gives the parser a blank instance with every field at its default, so
    /// values absent from the input keep those defaults after parsing.
    /// </summary>
    private static readonly pb::MessageParser<UnitStatsData> _parser = new pb::MessageParser<UnitStatsData>(() => new UnitStatsData());
    /// <summary>
    /// Stays null until a tag outside the switch in MergeFrom(CodedInputStream) is read, or until a
    /// merge brings in another message's unknown fields; every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitStatsData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the containing file descriptor's message list, so the
      // index must match this message's place in that list.
      get { return global::PlayerServiceMessages.PlayerServiceMessagesReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitStatsData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitStatsData(UnitStatsData other) : this() {
      type_ = other.type_;
      level_ = other.level_;
      qtySpawned_ = other.qtySpawned_;
      health_ = other.health_;
      damage_ = other.damage_;
      castTime_ = other.castTime_;
      attackTime_ = other.attackTime_;
      projectileSpeed_ = other.projectileSpeed_;
      projectileRadius_ = other.projectileRadius_;
      isProjectileSeek_ = other.isProjectileSeek_;
      movementSpeed_ = other.movementSpeed_;
      worldMovemementSpeed_ = other.worldMovemementSpeed_;
      strength_ = other.strength_;
      rarity_ = other.rarity_;
      levelReq_ = other.levelReq_;
      upgradeMaterialType_ = other.upgradeMaterialType_;
      upgradeMaterialCost_ = other.upgradeMaterialCost_;
      attackRange_ = other.attackRange_;
      primaryUpgradeMaterialType_ = other.primaryUpgradeMaterialType_;
      primaryUpgradeMaterialCost_ = other.primaryUpgradeMaterialCost_;
      secondaryUpgradeMaterialType_ = other.secondaryUpgradeMaterialType_;
      secondaryUpgradeMaterialCost_ = other.secondaryUpgradeMaterialCost_;
      tertiaryUpgradeMaterialType_ = other.tertiaryUpgradeMaterialType_;
      tertiaryUpgradeMaterialCost_ = other.tertiaryUpgradeMaterialCost_;
      sizeInLoadout_ = other.sizeInLoadout_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitStatsData Clone() {
      // Returns an independent copy made by the copy constructor above; no fields are shared.
      return new UnitStatsData(this);
    }

    /// <summary>
    /// Each field number constant is the number encoded into the tags used by WriteTo and
    /// MergeFrom, for example field 1 with varint wire type 0 gives tag (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      // No range check is made, so any int is stored, including negatives; a negative int32 costs
      // ten bytes on the wire.
      set {
        type_ = value;
      }
    }

    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public const int QtySpawnedFieldNumber = 3;
    private int qtySpawned_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QtySpawned {
      get { return qtySpawned_; }
      set {
        qtySpawned_ = value;
      }
    }

    public const int HealthFieldNumber = 4;
    private int health_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Health {
      get { return health_; }
      set {
        health_ = value;
      }
    }

    public const int DamageFieldNumber = 5;
    private int damage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    public const int CastTimeFieldNumber = 6;
    private float castTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CastTime {
      get { return castTime_; }
      set {
        castTime_ = value;
      }
    }

    public const int AttackTimeFieldNumber = 7;
    private float attackTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AttackTime {
      get { return attackTime_; }
      set {
        attackTime_ = value;
      }
    }

    public const int ProjectileSpeedFieldNumber = 8;
    private int projectileSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProjectileSpeed {
      get { return projectileSpeed_; }
      set {
        projectileSpeed_ = value;
      }
    }

    public const int ProjectileRadiusFieldNumber = 9;
    private float projectileRadius_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ProjectileRadius {
      get { return projectileRadius_; }
      set {
        projectileRadius_ = value;
      }
    }

    public const int IsProjectileSeekFieldNumber = 10;
    private bool isProjectileSeek_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsProjectileSeek {
      get { return isProjectileSeek_; }
      set {
        isProjectileSeek_ = value;
      }
    }

    public const int MovementSpeedFieldNumber = 11;
    private float movementSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MovementSpeed {
      get { return movementSpeed_; }
      set {
        movementSpeed_ = value;
      }
    }

    public const int WorldMovemementSpeedFieldNumber = 12;
    private float worldMovemementSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float WorldMovemementSpeed {
      get { return worldMovemementSpeed_; }
      set {
        worldMovemementSpeed_ = value;
      }
    }

    public const int StrengthFieldNumber = 13;
    private int strength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Strength {
      get { return strength_; }
      set {
        strength_ = value;
      }
    }

    public const int RarityFieldNumber = 14;
    /// <summary>
    /// Starts at Common, the value the serialization code treats as the default and omits. A fresh
    /// instance and one parsed from input lacking tag 112 both report Common.
    /// </summary>
    private CommonMessages.ItemRarity rarity_ = global::CommonMessages.ItemRarity.Common;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonMessages.ItemRarity Rarity {
      get { return rarity_; }
      set {
        rarity_ = value;
      }
    }

    public const int LevelReqFieldNumber = 15;
    private int levelReq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelReq {
      get { return levelReq_; }
      set {
        levelReq_ = value;
      }
    }

    public const int UpgradeMaterialTypeFieldNumber = 17;
    /// <summary>
    /// All four resource-type fields start at HardCurrency, the value WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom treat as the default and skip.
    /// </summary>
    private CommonMessages.ResourceType upgradeMaterialType_ = global::CommonMessages.ResourceType.HardCurrency;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonMessages.ResourceType UpgradeMaterialType {
      get { return upgradeMaterialType_; }
      set {
        upgradeMaterialType_ = value;
      }
    }

    public const int UpgradeMaterialCostFieldNumber = 18;
    private int upgradeMaterialCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UpgradeMaterialCost {
      get { return upgradeMaterialCost_; }
      set {
        upgradeMaterialCost_ = value;
      }
    }

    public const int AttackRangeFieldNumber = 19;
    private float attackRange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AttackRange {
      get { return attackRange_; }
      set {
        attackRange_ = value;
      }
    }

    public const int PrimaryUpgradeMaterialTypeFieldNumber = 20;
    private CommonMessages.ResourceType primaryUpgradeMaterialType_ = global::CommonMessages.ResourceType.HardCurrency;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonMessages.ResourceType PrimaryUpgradeMaterialType {
      get { return primaryUpgradeMaterialType_; }
      set {
        primaryUpgradeMaterialType_ = value;
      }
    }

    public const int PrimaryUpgradeMaterialCostFieldNumber = 21;
    private int primaryUpgradeMaterialCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PrimaryUpgradeMaterialCost {
      get { return primaryUpgradeMaterialCost_; }
      set {
        primaryUpgradeMaterialCost_ = value;
      }
    }

    public const int SecondaryUpgradeMaterialTypeFieldNumber = 22;
    private CommonMessages.ResourceType secondaryUpgradeMaterialType_ = global::CommonMessages.ResourceType.HardCurrency;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonMessages.ResourceType SecondaryUpgradeMaterialType {
      get { return secondaryUpgradeMaterialType_; }
      set {
        secondaryUpgradeMaterialType_ = value;
      }
    }

    public const int SecondaryUpgradeMaterialCostFieldNumber = 23;
    private int secondaryUpgradeMaterialCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondaryUpgradeMaterialCost {
      get { return secondaryUpgradeMaterialCost_; }
      set {
        secondaryUpgradeMaterialCost_ = value;
      }
    }

    public const int TertiaryUpgradeMaterialTypeFieldNumber = 24;
    private CommonMessages.ResourceType tertiaryUpgradeMaterialType_ = global::CommonMessages.ResourceType.HardCurrency;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonMessages.ResourceType TertiaryUpgradeMaterialType {
      get { return tertiaryUpgradeMaterialType_; }
      set {
        tertiaryUpgradeMaterialType_ = value;
      }
    }

    public const int TertiaryUpgradeMaterialCostFieldNumber = 25;
    private int tertiaryUpgradeMaterialCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TertiaryUpgradeMaterialCost {
      get { return tertiaryUpgradeMaterialCost_; }
      set {
        tertiaryUpgradeMaterialCost_ = value;
      }
    }

    public const int SizeInLoadoutFieldNumber = 26;
    private int sizeInLoadout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SizeInLoadout {
      get { return sizeInLoadout_; }
      set {
        sizeInLoadout_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so comparing with a non-UnitStatsData object
      // returns false rather than throwing.
      return Equals(other as UnitStatsData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitStatsData other) {
      // Null is never equal to an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference returns at once without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Level != other.Level) return false;
      if (QtySpawned != other.QtySpawned) return false;
      if (Health != other.Health) return false;
      if (Damage != other.Damage) return false;
      // Floats are compared by bit pattern rather than with ==, so a NaN equals an identical NaN,
      // and 0.0 differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CastTime, other.CastTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackTime, other.AttackTime)) return false;
      if (ProjectileSpeed != other.ProjectileSpeed) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProjectileRadius, other.ProjectileRadius)) return false;
      if (IsProjectileSeek != other.IsProjectileSeek) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MovementSpeed, other.MovementSpeed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WorldMovemementSpeed, other.WorldMovemementSpeed)) return false;
      if (Strength != other.Strength) return false;
      if (Rarity != other.Rarity) return false;
      if (LevelReq != other.LevelReq) return false;
      if (UpgradeMaterialType != other.UpgradeMaterialType) return false;
      if (UpgradeMaterialCost != other.UpgradeMaterialCost) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackRange, other.AttackRange)) return false;
      if (PrimaryUpgradeMaterialType != other.PrimaryUpgradeMaterialType) return false;
      if (PrimaryUpgradeMaterialCost != other.PrimaryUpgradeMaterialCost) return false;
      if (SecondaryUpgradeMaterialType != other.SecondaryUpgradeMaterialType) return false;
      if (SecondaryUpgradeMaterialCost != other.SecondaryUpgradeMaterialCost) return false;
      if (TertiaryUpgradeMaterialType != other.TertiaryUpgradeMaterialType) return false;
      if (TertiaryUpgradeMaterialCost != other.TertiaryUpgradeMaterialCost) return false;
      if (SizeInLoadout != other.SizeInLoadout) return false;
      // Unknown fields take part in equality, so two records with the same known values but
      // different unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so all-default records
      // hash alike. XOR can cancel: Type = 5 and Level = 5 together hash the same as neither set,
      // which Equals still tells apart.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (QtySpawned != 0) hash ^= QtySpawned.GetHashCode();
      if (Health != 0) hash ^= Health.GetHashCode();
      if (Damage != 0) hash ^= Damage.GetHashCode();
      // Uses the same bit-pattern comparer as Equals, so two values Equals calls equal always hash
      // alike.
      if (CastTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CastTime);
      if (AttackTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackTime);
      if (ProjectileSpeed != 0) hash ^= ProjectileSpeed.GetHashCode();
      if (ProjectileRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProjectileRadius);
      if (IsProjectileSeek != false) hash ^= IsProjectileSeek.GetHashCode();
      if (MovementSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MovementSpeed);
      if (WorldMovemementSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WorldMovemementSpeed);
      if (Strength != 0) hash ^= Strength.GetHashCode();
      // Enum fields are skipped at their default value rather than at zero, in line with WriteTo.
      if (Rarity != global::CommonMessages.ItemRarity.Common) hash ^= Rarity.GetHashCode();
      if (LevelReq != 0) hash ^= LevelReq.GetHashCode();
      if (UpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) hash ^= UpgradeMaterialType.GetHashCode();
      if (UpgradeMaterialCost != 0) hash ^= UpgradeMaterialCost.GetHashCode();
      if (AttackRange != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackRange);
      if (PrimaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) hash ^= PrimaryUpgradeMaterialType.GetHashCode();
      if (PrimaryUpgradeMaterialCost != 0) hash ^= PrimaryUpgradeMaterialCost.GetHashCode();
      if (SecondaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) hash ^= SecondaryUpgradeMaterialType.GetHashCode();
      if (SecondaryUpgradeMaterialCost != 0) hash ^= SecondaryUpgradeMaterialCost.GetHashCode();
      if (TertiaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) hash ^= TertiaryUpgradeMaterialType.GetHashCode();
      if (TertiaryUpgradeMaterialCost != 0) hash ^= TertiaryUpgradeMaterialCost.GetHashCode();
      if (SizeInLoadout != 0) hash ^= SizeInLoadout.GetHashCode();
      // Unknown fields are folded in only once created, which matches their role in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging, not for the binary wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order, each a tag followed by its value, and only
      // when the value is not the default. An all-default record with no unknown fields writes
      // zero bytes.
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type 0, written as one byte because it is below 128.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (QtySpawned != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(QtySpawned);
      }
      if (Health != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Health);
      }
      if (Damage != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Damage);
      }
      if (CastTime != 0F) {
        // Tag 53 is field 6 with wire type 5, a fixed 32-bit value: (6 << 3) | 5 = 53. Floats are
        // always four bytes whatever their value.
        output.WriteRawTag(53);
        output.WriteFloat(CastTime);
      }
      if (AttackTime != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(AttackTime);
      }
      if (ProjectileSpeed != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ProjectileSpeed);
      }
      if (ProjectileRadius != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(ProjectileRadius);
      }
      if (IsProjectileSeek != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsProjectileSeek);
      }
      if (MovementSpeed != 0F) {
        output.WriteRawTag(93);
        output.WriteFloat(MovementSpeed);
      }
      if (WorldMovemementSpeed != 0F) {
        output.WriteRawTag(101);
        output.WriteFloat(WorldMovemementSpeed);
      }
      if (Strength != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Strength);
      }
      if (Rarity != global::CommonMessages.ItemRarity.Common) {
        // Enums go out as varints of their integer value, so an out-of-range number stored in the
        // field is written as is.
        output.WriteRawTag(112);
        output.WriteEnum((int) Rarity);
      }
      if (LevelReq != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(LevelReq);
      }
      if (UpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        // Field 17 varint gives tag 136, which needs two varint bytes: the low seven bits (8) with
        // the continuation bit make 136, and 136 >> 7 gives the second byte 1. Fields 17 to 26 all
        // use two-byte tags.
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) UpgradeMaterialType);
      }
      if (UpgradeMaterialCost != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(UpgradeMaterialCost);
      }
      if (AttackRange != 0F) {
        // Field 19 as fixed32 gives tag (19 << 3) | 5 = 157, sent as bytes 157 and 1 by the same
        // varint split.
        output.WriteRawTag(157, 1);
        output.WriteFloat(AttackRange);
      }
      if (PrimaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) PrimaryUpgradeMaterialType);
      }
      if (PrimaryUpgradeMaterialCost != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PrimaryUpgradeMaterialCost);
      }
      if (SecondaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) SecondaryUpgradeMaterialType);
      }
      if (SecondaryUpgradeMaterialCost != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(SecondaryUpgradeMaterialCost);
      }
      if (TertiaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        output.WriteRawTag(192, 1);
        output.WriteEnum((int) TertiaryUpgradeMaterialType);
      }
      if (TertiaryUpgradeMaterialCost != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(TertiaryUpgradeMaterialCost);
      }
      if (SizeInLoadout != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(SizeInLoadout);
      }
      // Unrecognized fields read earlier are appended after the known ones, so data from a newer
      // schema survives a read-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly: the same fields, skipped under the same conditions, with the
      // same tag widths, or a stream sized from this result will not hold the written bytes.
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint length, for example Type = 300 gives 1 + 2 = 3 bytes, and
        // Type = -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (QtySpawned != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QtySpawned);
      }
      if (Health != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Health);
      }
      if (Damage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Damage);
      }
      if (CastTime != 0F) {
        // One tag byte plus a fixed four-byte float.
        size += 1 + 4;
      }
      if (AttackTime != 0F) {
        size += 1 + 4;
      }
      if (ProjectileSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProjectileSpeed);
      }
      if (ProjectileRadius != 0F) {
        size += 1 + 4;
      }
      if (IsProjectileSeek != false) {
        // One tag byte plus one byte, since true is always the single varint byte 1.
        size += 1 + 1;
      }
      if (MovementSpeed != 0F) {
        size += 1 + 4;
      }
      if (WorldMovemementSpeed != 0F) {
        size += 1 + 4;
      }
      if (Strength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Strength);
      }
      if (Rarity != global::CommonMessages.ItemRarity.Common) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rarity);
      }
      if (LevelReq != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelReq);
      }
      if (UpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        // Fields 17 and above carry two-byte tags, so their overhead is 2.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) UpgradeMaterialType);
      }
      if (UpgradeMaterialCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UpgradeMaterialCost);
      }
      if (AttackRange != 0F) {
        // AttackRange: two-byte tag plus four-byte float, six bytes whenever it is non-zero.
        size += 2 + 4;
      }
      if (PrimaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) PrimaryUpgradeMaterialType);
      }
      if (PrimaryUpgradeMaterialCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PrimaryUpgradeMaterialCost);
      }
      if (SecondaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SecondaryUpgradeMaterialType);
      }
      if (SecondaryUpgradeMaterialCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SecondaryUpgradeMaterialCost);
      }
      if (TertiaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) TertiaryUpgradeMaterialType);
      }
      if (TertiaryUpgradeMaterialCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TertiaryUpgradeMaterialCost);
      }
      if (SizeInLoadout != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SizeInLoadout);
      }
      // Unknown fields add their own encoded size, matching what WriteTo appends.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitStatsData other) {
      // Merging null leaves the instance unchanged.
      if (other == null) {
        return;
      }
      // A field is copied only when the source holds a non-default value, so a merge can set
      // fields but never reset them. Merging a source with Type = 0 into one with Type = 7 keeps
      // 7.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.QtySpawned != 0) {
        QtySpawned = other.QtySpawned;
      }
      if (other.Health != 0) {
        Health = other.Health;
      }
      if (other.Damage != 0) {
        Damage = other.Damage;
      }
      if (other.CastTime != 0F) {
        CastTime = other.CastTime;
      }
      if (other.AttackTime != 0F) {
        AttackTime = other.AttackTime;
      }
      if (other.ProjectileSpeed != 0) {
        ProjectileSpeed = other.ProjectileSpeed;
      }
      if (other.ProjectileRadius != 0F) {
        ProjectileRadius = other.ProjectileRadius;
      }
      if (other.IsProjectileSeek != false) {
        IsProjectileSeek = other.IsProjectileSeek;
      }
      if (other.MovementSpeed != 0F) {
        MovementSpeed = other.MovementSpeed;
      }
      if (other.WorldMovemementSpeed != 0F) {
        WorldMovemementSpeed = other.WorldMovemementSpeed;
      }
      if (other.Strength != 0) {
        Strength = other.Strength;
      }
      // Rarity and the four resource types are copied only when they are not Common or
      // HardCurrency, so merging cannot move a field back to those values.
      if (other.Rarity != global::CommonMessages.ItemRarity.Common) {
        Rarity = other.Rarity;
      }
      if (other.LevelReq != 0) {
        LevelReq = other.LevelReq;
      }
      if (other.UpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        UpgradeMaterialType = other.UpgradeMaterialType;
      }
      if (other.UpgradeMaterialCost != 0) {
        UpgradeMaterialCost = other.UpgradeMaterialCost;
      }
      if (other.AttackRange != 0F) {
        AttackRange = other.AttackRange;
      }
      if (other.PrimaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        PrimaryUpgradeMaterialType = other.PrimaryUpgradeMaterialType;
      }
      if (other.PrimaryUpgradeMaterialCost != 0) {
        PrimaryUpgradeMaterialCost = other.PrimaryUpgradeMaterialCost;
      }
      if (other.SecondaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        SecondaryUpgradeMaterialType = other.SecondaryUpgradeMaterialType;
      }
      if (other.SecondaryUpgradeMaterialCost != 0) {
        SecondaryUpgradeMaterialCost = other.SecondaryUpgradeMaterialCost;
      }
      if (other.TertiaryUpgradeMaterialType != global::CommonMessages.ResourceType.HardCurrency) {
        TertiaryUpgradeMaterialType = other.TertiaryUpgradeMaterialType;
      }
      if (other.TertiaryUpgradeMaterialCost != 0) {
        TertiaryUpgradeMaterialCost = other.TertiaryUpgradeMaterialCost;
      }
      if (other.SizeInLoadout != 0) {
        SizeInLoadout = other.SizeInLoadout;
      }
      // Combines both unknown-field sets, keeping unrecognized data from this instance and from
      // the source.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A tag seen more than once
      // overwrites the earlier value, so the last occurrence wins, the same result as merging two
      // messages.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored in the unknown-field set rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Each case label is a full tag, field number shifted left three bits combined with the
          // wire type, and it must match the tag WriteTo emits for that field.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            QtySpawned = input.ReadInt32();
            break;
          }
          case 32: {
            Health = input.ReadInt32();
            break;
          }
          case 40: {
            Damage = input.ReadInt32();
            break;
          }
          case 53: {
            CastTime = input.ReadFloat();
            break;
          }
          case 61: {
            AttackTime = input.ReadFloat();
            break;
          }
          case 64: {
            ProjectileSpeed = input.ReadInt32();
            break;
          }
          case 77: {
            ProjectileRadius = input.ReadFloat();
            break;
          }
          case 80: {
            IsProjectileSeek = input.ReadBool();
            break;
          }
          case 93: {
            MovementSpeed = input.ReadFloat();
            break;
          }
          case 101: {
            WorldMovemementSpeed = input.ReadFloat();
            break;
          }
          case 104: {
            Strength = input.ReadInt32();
            break;
          }
          case 112: {
            // The enum number is cast without a range check, so a value this build does not define
            // is kept as its raw integer and written back unchanged.
            rarity_ = (global::CommonMessages.ItemRarity) input.ReadEnum();
            break;
          }
          case 120: {
            LevelReq = input.ReadInt32();
            break;
          }
          case 136: {
            // ReadTag returns the decoded tag value, so the two bytes 136 and 1 written by WriteTo
            // arrive here as the single number 136.
            upgradeMaterialType_ = (global::CommonMessages.ResourceType) input.ReadEnum();
            break;
          }
          case 144: {
            UpgradeMaterialCost = input.ReadInt32();
            break;
          }
          case 157: {
            // Tag 157 is field 19 as a fixed32, matching the two-byte tag written in WriteTo.
            AttackRange = input.ReadFloat();
            break;
          }
          case 160: {
            primaryUpgradeMaterialType_ = (global::CommonMessages.ResourceType) input.ReadEnum();
            break;
          }
          case 168: {
            PrimaryUpgradeMaterialCost = input.ReadInt32();
            break;
          }
          case 176: {
            secondaryUpgradeMaterialType_ = (global::CommonMessages.ResourceType) input.ReadEnum();
            break;
          }
          case 184: {
            SecondaryUpgradeMaterialCost = input.ReadInt32();
            break;
          }
          case 192: {
            tertiaryUpgradeMaterialType_ = (global::CommonMessages.ResourceType) input.ReadEnum();
            break;
          }
          case 200: {
            TertiaryUpgradeMaterialCost = input.ReadInt32();
            break;
          }
          case 208: {
            // Tag 208 is field 26 with varint wire type: (26 << 3) | 0 = 208, the last tag this
            // switch recognizes.
            SizeInLoadout = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
