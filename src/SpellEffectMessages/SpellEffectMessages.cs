#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace SpellEffectMessages
{
  /// <summary>
  /// Holds the file descriptor shared by every message in this namespace. Each message's static
  /// Descriptor property indexes into it by position.
  /// </summary>
  public static class SpellEffectMessagesReflection {

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of Descriptor. Every message's Descriptor property and
    /// JSON/diagnostic formatting depend on it, so a failure here surfaces as a
    /// TypeInitializationException wherever a descriptor is first touched.
    /// </summary>
    static SpellEffectMessagesReflection() {
      // This Base64 text is the serialized schema file, produced together with the classes below.
      // It must change only by regenerating from the schema, never by hand, or it will disagree
      // with the field numbers and tags used in WriteTo and MergeFrom.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtzcGVsbF9lZmZlY3RfbWVzc2FnZXMucHJvdG8SBGxvb3QaDGNvbW1vbi5w",
            "cm90byK5AQoQQmF0dGxlRWZmZWN0RGF0YRIQCghFZmZlY3RJZBgBIAEoBRIe",
            "CgRUeXBlGAIgASgOMhAubG9vdC5FZmZlY3RUeXBlEhAKCER1cmF0aW9uGAMg",
            "AygCEhEKCUZyZXF1ZW5jeRgEIAMoAhIOCgZQb3dlcjEYBSADKAISDgoGUG93",
            "ZXIyGAYgAygCEg4KBk1heFF0eRgHIAMoBRIeCgRTaWRlGAggASgOMhAubG9v",
            "dC5UYXJnZXRTaWRlIrwBChFCYXR0bGVBYmlsaXR5RGF0YRIRCglBYmlsaXR5",
            "SWQYASABKAUSJgoLVHJpZ2dlclR5cGUYAiABKA4yES5sb290LlRyaWdnZXJU",
            "eXBlEigKDFRhcmdldE1ldGhvZBgDIAEoDjISLmxvb3QuVGFyZ2V0TWV0aG9k",
            "Eg4KBlJhZGl1cxgEIAMoAhIOCgZFZmZlY3QYBSADKAUSEAoIQ2FzdFRpbWUY",
            "BiADKAISEAoIQ29vbGRvd24YByADKAIiVwoQQ2FzdFNwZWxsUmVxdWVzdBIR",
            "CglSZXF1ZXN0SWQYASABKAUSDwoHU3BlbGxJZBgCIAEoBRIfCghQb3NpdGlv",
            "bhgDIAEoCzINLmxvb3QuVmVjdG9yMiK4AQoRQ2FzdFNwZWxsUmVzcG9uc2US",
            "EQoJUmVxdWVzdElkGAEgASgFEg8KB1NwZWxsSWQYAiABKAUSHwoIUG9zaXRp",
            "b24YAyABKAsyDS5sb290LlZlY3RvcjISEAoISXNQbGF5ZXIYBCABKAgSGQoR",
            "QWJpbGl0eUluc3RhbmNlSWQYBSABKAUSEQoJQWJpbGl0eUlkGAYgASgFEh4K",
            "BUVycm9yGGQgASgOMg8ubG9vdC5FcnJvckNvZGUivwEKClNwZWxsU3RhcnQS",
            "EQoJQWJpbGl0eUlkGAEgASgFEhkKEUFiaWxpdHlJbnN0YW5jZUlkGAIgASgF",
            "Eh8KCFBvc2l0aW9uGAMgASgLMg0ubG9vdC5WZWN0b3IyEhQKDFRhcmdldFVu",
            "aXRJZBgEIAEoCRIYChBJc1RhcmdldHRpbmdVbml0GAUgASgIEg4KBlJhZGl1",
            "cxgGIAEoAhIQCghJc1BsYXllchgHIAEoCBIQCghEdXJhdGlvbhgIIAEoAiI4",
            "CghTcGVsbEVuZBIRCglBYmlsaXR5SWQYASABKAUSGQoRQWJpbGl0eUluc3Rh",
            "bmNlSWQYAiABKAUidwoLRWZmZWN0U3RhcnQSEAoIRWZmZWN0SWQYASABKAUS",
            "JAoKRWZmZWN0VHlwZRgCIAEoDjIQLmxvb3QuRWZmZWN0VHlwZRIVCg1UYXJn",
            "ZXRVbml0SWRzGAMgAygJEhkKEUFiaWxpdHlJbnN0YW5jZUlkGAQgASgFInUK",
            "CUVmZmVjdEVuZBIQCghFZmZlY3RJZBgBIAEoBRIkCgpFZmZlY3RUeXBlGAIg",
            "ASgOMhAubG9vdC5FZmZlY3RUeXBlEhUKDVRhcmdldFVuaXRJZHMYAyADKAkS",
            "GQoRQWJpbGl0eUluc3RhbmNlSWQYBCABKAUieQoNRWZmZWN0VHJpZ2dlchIQ",
            "CghFZmZlY3RJZBgBIAEoBRIkCgpFZmZlY3RUeXBlGAIgASgOMhAubG9vdC5F",
            "ZmZlY3RUeXBlEhUKDVRhcmdldFVuaXRJZHMYAyADKAkSGQoRQWJpbGl0eUlu",
            "c3RhbmNlSWQYBCABKAUiewoJU3BlbGxJbmZvEg8KB1NwZWxsSWQYASABKAUS",
            "EAoIQ29vbGRvd24YAiABKAISEAoIQ2FzdFRpbWUYAyABKAISGAoQVGFyZ2V0",
            "dGluZ1JhZGl1cxgEIAEoAhINCgVMZXZlbBgFIAEoBRIQCghNYW5hQ29zdBgG",
            "IAEoBSJmChRTcGVsbE1vZGlmeUhQTWVzc2FnZRIUCgxVbml0UGxheWVySWQY",
            "ASABKAkSEQoJSGl0UG9pbnRzGAIgASgFEhMKC0RhbWFnZVRha2VuGAMgASgF",
            "EhAKCElzUGxheWVyGAQgASgIKp0BCgpFZmZlY3RUeXBlEgoKBkRhbWFnZRAA",
            "EggKBEhlYWwQARIPCgtCbG9ja0RhbWFnZRACEhUKEU1vZGlmeUF0dGFja1Nw",
            "ZWVkEAMSFwoTTW9kaWZ5TW92ZW1lbnRTcGVlZBAEEggKBFB1bGwQBRIICgRQ",
            "dXNoEAYSDgoKU3VtbW9uVW5pdBAHEhQKEERhc2hBdHRhY2tUYXJnZXQQCCoy",
            "CgpUYXJnZXRTaWRlEgsKB0FsbFNpZGUQABIMCghGcmllbmRseRABEgkKBUVu",
            "ZW15EAIqWAoMVGFyZ2V0TWV0aG9kEg4KCkFsbFRhcmdldHMQABIOCgpBcmVh",
            "U2VsZWN0EAESEAoMQXR0YWNrVGFyZ2V0EAISDAoIQXR0YWNrZXIQAxIICgRT",
            "ZWxmEAQqRgoWVGFyZ2V0VW5pdE1vdmVtZW50VHlwZRIUChBBbGxNb3ZlbWVu",
            "dFR5cGVzEAASCgoGR3JvdW5kEAESCgoGRmx5aW5nEAIqeQoLVHJpZ2dlclR5",
            "cGUSCgoGT25DYXN0EAASCwoHT25EZWF0aBABEgwKCE9uQXR0YWNrEAISEQoN",
            "T25EYW1hZ2VUYWtlbhADEgsKB1Bhc3NpdmUQBBIQCgxPbkRhc2hBdHRhY2sQ",
            "BRIRCg1PbkF0dGFja1N0YXJ0EAZCRQoYY29tLmV4YW1wbGUuZ2FtZXNjby5s",
            "b290QhNTcGVsbEVmZmVjdE1lc3NhZ2VzqgITU3BlbGxFZmZlY3RNZXNzYWdl",
            "c2IGcHJvdG8z"));
      // The dependency array must list CommonReflection.Descriptor because Vector2 and ErrorCode
      // are defined there. The enum list and the message list must follow the schema's declaration
      // order, since MessageTypes[n] below relies on the same positions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CommonMessages.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SpellEffectMessages.EffectType), typeof(global::SpellEffectMessages.TargetSide), typeof(global::SpellEffectMessages.TargetMethod), typeof(global::SpellEffectMessages.TargetUnitMovementType), typeof(global::SpellEffectMessages.TriggerType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.BattleEffectData), global::SpellEffectMessages.BattleEffectData.Parser, new[]{ "EffectId", "Type", "Duration", "Frequency", "Power1", "Power2", "MaxQty", "Side" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.BattleAbilityData), global::SpellEffectMessages.BattleAbilityData.Parser, new[]{ "AbilityId", "TriggerType", "TargetMethod", "Radius", "Effect", "CastTime", "Cooldown" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.CastSpellRequest), global::SpellEffectMessages.CastSpellRequest.Parser, new[]{ "RequestId", "SpellId", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.CastSpellResponse), global::SpellEffectMessages.CastSpellResponse.Parser, new[]{ "RequestId", "SpellId", "Position", "IsPlayer", "AbilityInstanceId", "AbilityId", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.SpellStart), global::SpellEffectMessages.SpellStart.Parser, new[]{ "AbilityId", "AbilityInstanceId", "Position", "TargetUnitId", "IsTargettingUnit", "Radius", "IsPlayer", "Duration" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.SpellEnd), global::SpellEffectMessages.SpellEnd.Parser, new[]{ "AbilityId", "AbilityInstanceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.EffectStart), global::SpellEffectMessages.EffectStart.Parser, new[]{ "EffectId", "EffectType", "TargetUnitIds", "AbilityInstanceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.EffectEnd), global::SpellEffectMessages.EffectEnd.Parser, new[]{ "EffectId", "EffectType", "TargetUnitIds", "AbilityInstanceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.EffectTrigger), global::SpellEffectMessages.EffectTrigger.Parser, new[]{ "EffectId", "EffectType", "TargetUnitIds", "AbilityInstanceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.SpellInfo), global::SpellEffectMessages.SpellInfo.Parser, new[]{ "SpellId", "Cooldown", "CastTime", "TargettingRadius", "Level", "ManaCost" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::SpellEffectMessages.SpellModifyHPMessage), global::SpellEffectMessages.SpellModifyHPMessage.Parser, new[]{ "UnitPlayerId", "HitPoints", "DamageTaken", "IsPlayer" }, null, null, null)
          }));
    }
  }

  /// <summary>
  /// Effect definition with one scalar id, two enums and five repeated numeric lists. The repeated
  /// lists are encoded packed and can hold any number of entries, including none.
  /// </summary>
  public sealed class BattleEffectData : pb::IMessage<BattleEffectData>

      , pb::IDeepCloneable<BattleEffectData> {
    /// <summary>
    /// A single shared parser. Each parse builds a fresh instance through the factory, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<BattleEffectData> _parser = new pb::MessageParser<BattleEffectData>(() => new BattleEffectData());
    /// <summary>
    /// Stays null until a tag not known to this class is read. Unknown fields are kept and written
    /// back out, so data from a newer schema survives a read-modify-write cycle.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Damage is the default value, so a Type of Damage is never written and reads back the same as
    /// a field that was absent.
    /// </summary>
    private global::SpellEffectMessages.EffectType type_ = global::SpellEffectMessages.EffectType.Damage;
    public const int DurationFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 as a length-delimited packed block. Three durations
    /// cost 1 tag byte, 1 length byte and 3 × 4 float bytes, 14 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_duration_codec
        = pb::FieldCodec.ForFloat(26);
    private readonly pbc::RepeatedField<float> duration_ = new pbc::RepeatedField<float>();
    public const int FrequencyFieldNumber = 4;
    private static readonly pb::FieldCodec<float> _repeated_frequency_codec
        = pb::FieldCodec.ForFloat(34);
    private readonly pbc::RepeatedField<float> frequency_ = new pbc::RepeatedField<float>();
    public const int Power1FieldNumber = 5;
    private static readonly pb::FieldCodec<float> _repeated_power1_codec
        = pb::FieldCodec.ForFloat(42);
    private readonly pbc::RepeatedField<float> power1_ = new pbc::RepeatedField<float>();
    public const int Power2FieldNumber = 6;
    private static readonly pb::FieldCodec<float> _repeated_power2_codec
        = pb::FieldCodec.ForFloat(50);
    private readonly pbc::RepeatedField<float> power2_ = new pbc::RepeatedField<float>();
    public const int MaxQtyFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, packed. Unlike the floats, each int is a varint, so its size
    /// varies with the value, and a negative entry takes 10 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxQty_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> maxQty_ = new pbc::RepeatedField<int>();
    public const int SideFieldNumber = 8;
    /// <summary>
    /// AllSide is the default and is omitted on the wire in the same way as Type.
    /// </summary>
    private global::SpellEffectMessages.TargetSide side_ = global::SpellEffectMessages.TargetSide.AllSide;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleEffectData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the schema. Reordering the schema without
      // regenerating would point every Descriptor at the wrong message.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleEffectData() {
    }

    /// <summary>
    /// Repeated fields and unknown fields are cloned, so the copy can be changed without touching
    /// the source. The readonly list fields can be reassigned here only because this is a
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleEffectData(BattleEffectData other) : this() {
      effectId_ = other.effectId_;
      type_ = other.type_;
      duration_ = other.duration_.Clone();
      frequency_ = other.frequency_.Clone();
      power1_ = other.power1_.Clone();
      power2_ = other.power2_.Clone();
      maxQty_ = other.maxQty_.Clone();
      side_ = other.side_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleEffectData Clone() {

      return new BattleEffectData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.EffectType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>
    /// Repeated properties have no setter. Callers change the contents through Add, Clear or the
    /// indexer, and the list instance stays the same for the message's lifetime.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Duration {
      get { return duration_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Frequency {
      get { return frequency_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Power1 {
      get { return power1_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Power2 {
      get { return power2_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxQty {
      get { return maxQty_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.TargetSide Side {
      get { return side_; }
      set {
        side_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleEffectData);
    }

    /// <summary>
    /// Repeated fields compare element by element in order, so [1, 2] and [2, 1] are unequal.
    /// Unknown fields take part too, so two messages with identical known fields can still differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleEffectData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectId != other.EffectId) return false;
      if (Type != other.Type) return false;
      if(!duration_.Equals(other.duration_)) return false;
      if(!frequency_.Equals(other.frequency_)) return false;
      if(!power1_.Equals(other.power1_)) return false;
      if(!power2_.Equals(other.power2_)) return false;
      if(!maxQty_.Equals(other.maxQty_)) return false;
      if (Side != other.Side) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Fields at their default are skipped, which keeps the hash consistent with Equals. The hash
    /// starts at 1 and values are combined by XOR.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (Type != global::SpellEffectMessages.EffectType.Damage) hash ^= Type.GetHashCode();
      hash ^= duration_.GetHashCode();
      hash ^= frequency_.GetHashCode();
      hash ^= power1_.GetHashCode();
      hash ^= power2_.GetHashCode();
      hash ^= maxQty_.GetHashCode();
      if (Side != global::SpellEffectMessages.TargetSide.AllSide) hash ^= Side.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default scalars, in field-number order. The order and the sizes must match
    /// CalculateSize exactly, or length prefixes written by callers will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectId != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(EffectId);
      }
      if (Type != global::SpellEffectMessages.EffectType.Damage) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      duration_.WriteTo(output, _repeated_duration_codec);
      frequency_.WriteTo(output, _repeated_frequency_codec);
      power1_.WriteTo(output, _repeated_power1_codec);
      power2_.WriteTo(output, _repeated_power2_codec);
      maxQty_.WriteTo(output, _repeated_maxQty_codec);
      if (Side != global::SpellEffectMessages.TargetSide.AllSide) {
        // Tag 64 is (8 << 3) | 0, field 8 as a varint enum.
        output.WriteRawTag(64);
        output.WriteEnum((int) Side);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Returns the byte count WriteTo will produce. Callers use it for length prefixes and buffer
    /// sizing, so any change to WriteTo needs the matching change here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EffectId != 0) {
        // The leading 1 is the one-byte tag that every field numbered 1 to 15 gets. An EffectId of
        // 300 needs a 2-byte varint, so this adds 3. A negative id adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (Type != global::SpellEffectMessages.EffectType.Damage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      size += duration_.CalculateSize(_repeated_duration_codec);
      size += frequency_.CalculateSize(_repeated_frequency_codec);
      size += power1_.CalculateSize(_repeated_power1_codec);
      size += power2_.CalculateSize(_repeated_power2_codec);
      size += maxQty_.CalculateSize(_repeated_maxQty_codec);
      if (Side != global::SpellEffectMessages.TargetSide.AllSide) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Side);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging from null is a no-op. Scalars overwrite only when the other value is non-default, so
    /// a merge can never reset a field back to 0, Damage or AllSide.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleEffectData other) {
      if (other == null) {
        return;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.Type != global::SpellEffectMessages.EffectType.Damage) {
        Type = other.Type;
      }
      // Repeated fields append rather than replace. Merging a message into itself, or merging the
      // same data twice, duplicates every entry.
      duration_.Add(other.duration_);
      frequency_.Add(other.frequency_);
      power1_.Add(other.power1_);
      power2_.Add(other.power2_);
      maxQty_.Add(other.maxQty_);
      if (other.Side != global::SpellEffectMessages.TargetSide.AllSide) {
        Side = other.Side;
      }
      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, which marks the end of the input. A later occurrence of a
    /// scalar field overwrites an earlier one, while repeated entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Every unrecognised tag, including a known field sent with an unexpected wire type, is
          // kept as an unknown field instead of raising an error.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectId = input.ReadInt32();
            break;
          }
          case 16: {
            // The cast keeps any number read, so a value not declared in EffectType is stored
            // as-is rather than rejected.
            type_ = (global::SpellEffectMessages.EffectType) input.ReadEnum();
            break;
          }
          // Both forms of field 3 are accepted: 26 is the packed block, and 29, (3 << 3) | 5, is a
          // single unpacked 32-bit float. The output side always writes the packed form.
          case 26:
          case 29: {
            duration_.AddEntriesFrom(input, _repeated_duration_codec);
            break;
          }
          case 34:
          case 37: {
            frequency_.AddEntriesFrom(input, _repeated_frequency_codec);
            break;
          }
          case 42:
          case 45: {
            power1_.AddEntriesFrom(input, _repeated_power1_codec);
            break;
          }
          case 50:
          case 53: {
            power2_.AddEntriesFrom(input, _repeated_power2_codec);
            break;
          }
          // 58 is the packed form of field 7 and 56, (7 << 3) | 0, is a single unpacked varint.
          // The varint wire type is 0 here, where the float fields above use 5.
          case 58:
          case 56: {
            maxQty_.AddEntriesFrom(input, _repeated_maxQty_codec);
            break;
          }
          case 64: {
            side_ = (global::SpellEffectMessages.TargetSide) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed partial class BattleAbilityData : pb::IMessage<BattleAbilityData> {
    /// <summary>
    /// Ability definition: an id, two enums and four repeated lists, all following the same
    /// default-omission and append-on-merge rules as BattleEffectData.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int TriggerTypeFieldNumber = 2;
    /// <summary>
    /// OnCast and AllTargets are the defaults, so an ability left at these values sends neither
    /// field.
    /// </summary>
    private global::SpellEffectMessages.TriggerType triggerType_ = global::SpellEffectMessages.TriggerType.OnCast;
    public const int TargetMethodFieldNumber = 3;
    private global::SpellEffectMessages.TargetMethod targetMethod_ = global::SpellEffectMessages.TargetMethod.AllTargets;
    public const int RadiusFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, packed floats. Effect, CastTime and Cooldown follow with tags
    /// 42, 50 and 58 for fields 5 to 7.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_radius_codec
        = pb::FieldCodec.ForFloat(34);
    private readonly pbc::RepeatedField<float> radius_ = new pbc::RepeatedField<float>();
    public const int EffectFieldNumber = 5;
    private static readonly pb::FieldCodec<int> _repeated_effect_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> effect_ = new pbc::RepeatedField<int>();
    public const int CastTimeFieldNumber = 6;
    private static readonly pb::FieldCodec<float> _repeated_castTime_codec
        = pb::FieldCodec.ForFloat(50);
    private readonly pbc::RepeatedField<float> castTime_ = new pbc::RepeatedField<float>();
    public const int CooldownFieldNumber = 7;
    private static readonly pb::FieldCodec<float> _repeated_cooldown_codec
        = pb::FieldCodec.ForFloat(58);
    private readonly pbc::RepeatedField<float> cooldown_ = new pbc::RepeatedField<float>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleAbilityData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the schema, so it must stay in step with the schema order just as
      // BattleEffectData's index 0 does.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityId {
      get { return abilityId_; }
      set {
        abilityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.TriggerType TriggerType {
      get { return triggerType_; }
      set {
        triggerType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.TargetMethod TargetMethod {
      get { return targetMethod_; }
      set {
        targetMethod_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Radius {
      get { return radius_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Effect {
      get { return effect_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> CastTime {
      get { return castTime_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<float> Cooldown {
      get { return cooldown_; }
    }
  }

  public sealed partial class CastSpellRequest : pb::IMessage<CastSpellRequest> {
    /// <summary>
    /// Client request to cast a spell. RequestId lets the caller pair it with the CastSpellResponse
    /// that carries the same id.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public const int RequestIdFieldNumber = 1;
    private int requestId_;
    public const int SpellIdFieldNumber = 2;
    private int spellId_;
    public const int PositionFieldNumber = 3;
    /// <summary>
    /// A message-typed field. It starts null, which means absent, rather than an empty Vector2.
    /// </summary>
    private global::CommonMessages.Vector2 position_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CastSpellRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RequestId {
      get { return requestId_; }
      set {
        requestId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpellId {
      get { return spellId_; }
      set {
        spellId_ = value;
      }
    }

    /// <summary>
    /// The setter has no null check, unlike the string setters, so assigning null marks the
    /// position as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.Vector2 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }
  }

  public sealed partial class CastSpellResponse : pb::IMessage<CastSpellResponse> {
    private pb::UnknownFieldSet _unknownFields;
    public const int RequestIdFieldNumber = 1;
    private int requestId_;
    public const int SpellIdFieldNumber = 2;
    private int spellId_;
    public const int PositionFieldNumber = 3;
    private global::CommonMessages.Vector2 position_;
    public const int IsPlayerFieldNumber = 4;
    private bool isPlayer_;
    public const int AbilityInstanceIdFieldNumber = 5;
    private int abilityInstanceId_;
    public const int AbilityIdFieldNumber = 6;
    private int abilityId_;
    /// <summary>
    /// Error uses field number 100, apart from fields 1 to 6, so fields added later below 100 keep
    /// the low numbers. At this number the tag no longer fits in one byte.
    /// </summary>
    public const int ErrorFieldNumber = 100;
    /// <summary>
    /// None is the default and is what a response that never set Error reads back as.
    /// </summary>
    private global::CommonMessages.ErrorCode error_ = global::CommonMessages.ErrorCode.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CastSpellResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RequestId {
      get { return requestId_; }
      set {
        requestId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpellId {
      get { return spellId_; }
      set {
        spellId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.Vector2 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPlayer {
      get { return isPlayer_; }
      set {
        isPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityId {
      get { return abilityId_; }
      set {
        abilityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }
  }

  public sealed partial class SpellStart : pb::IMessage<SpellStart> {
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int AbilityInstanceIdFieldNumber = 2;
    private int abilityInstanceId_;
    public const int PositionFieldNumber = 3;
    private global::CommonMessages.Vector2 position_;
    public const int TargetUnitIdFieldNumber = 4;
    /// <summary>
    /// Strings start as empty rather than null, so reading TargetUnitId never yields null.
    /// </summary>
    private string targetUnitId_ = "";
    public const int IsTargettingUnitFieldNumber = 5;
    private bool isTargettingUnit_;
    public const int RadiusFieldNumber = 6;
    private float radius_;
    public const int IsPlayerFieldNumber = 7;
    private bool isPlayer_;
    public const int DurationFieldNumber = 8;
    private float duration_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityId {
      get { return abilityId_; }
      set {
        abilityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.Vector2 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetUnitId {
      get { return targetUnitId_; }
      set {
        // Null is rejected with ArgumentNullException. The field can be emptied but never set to
        // null.
        targetUnitId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTargettingUnit {
      get { return isTargettingUnit_; }
      set {
        isTargettingUnit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Radius {
      get { return radius_; }
      set {
        radius_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPlayer {
      get { return isPlayer_; }
      set {
        isPlayer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { return duration_; }
      set {
        duration_ = value;
      }
    }
  }

  public sealed partial class SpellEnd : pb::IMessage<SpellEnd> {
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int AbilityInstanceIdFieldNumber = 2;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityId {
      get { return abilityId_; }
      set {
        abilityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }
  }

  public sealed partial class EffectStart : pb::IMessage<EffectStart> {
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2. Strings are never packed, so each id in the list is written
    /// with its own tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.EffectType EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> TargetUnitIds {
      get { return targetUnitIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }
  }

  public sealed partial class EffectEnd : pb::IMessage<EffectEnd> {
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.EffectType EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> TargetUnitIds {
      get { return targetUnitIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }
  }

  public sealed partial class EffectTrigger : pb::IMessage<EffectTrigger> {
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectTrigger> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.EffectType EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> TargetUnitIds {
      get { return targetUnitIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AbilityInstanceId {
      get { return abilityInstanceId_; }
      set {
        abilityInstanceId_ = value;
      }
    }
  }
  
  public sealed partial class SpellInfo : pb::IMessage<SpellInfo> {
    private pb::UnknownFieldSet _unknownFields;
    public const int SpellIdFieldNumber = 1;
    private int spellId_;
    public const int CooldownFieldNumber = 2;
    private float cooldown_;
    public const int CastTimeFieldNumber = 3;
    private float castTime_;
    public const int TargettingRadiusFieldNumber = 4;
    private float targettingRadius_;
    public const int LevelFieldNumber = 5;
    private int level_;
    public const int ManaCostFieldNumber = 6;
    private int manaCost_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the schema, matching SpellInfo's place in the type list of the static
      // constructor.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpellId {
      get { return spellId_; }
      set {
        spellId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Cooldown {
      get { return cooldown_; }
      set {
        cooldown_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CastTime {
      get { return castTime_; }
      set {
        castTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TargettingRadius {
      get { return targettingRadius_; }
      set {
        targettingRadius_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ManaCost {
      get { return manaCost_; }
      set {
        manaCost_ = value;
      }
    }
  }

  public sealed partial class SpellModifyHPMessage : pb::IMessage<SpellModifyHPMessage> {
    private pb::UnknownFieldSet _unknownFields;
    public const int UnitPlayerIdFieldNumber = 1;
    /// <summary>
    /// Starts as empty, and its setter below refuses null, the same rule as
    /// SpellStart.TargetUnitId.
    /// </summary>
    private string unitPlayerId_ = "";
    public const int HitPointsFieldNumber = 2;
    private int hitPoints_;
    public const int DamageTakenFieldNumber = 3;
    private int damageTaken_;
    public const int IsPlayerFieldNumber = 4;
    private bool isPlayer_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellModifyHPMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnitPlayerId {
      get { return unitPlayerId_; }
      set {
        unitPlayerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// HitPoints and DamageTaken are both int32, so any negative value costs 10 bytes on the wire,
    /// and either field at 0 is not sent at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HitPoints {
      get { return hitPoints_; }
      set {
        hitPoints_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageTaken {
      get { return damageTaken_; }
      set {
        damageTaken_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPlayer {
      get { return isPlayer_; }
      set {
        isPlayer_ = value;
      }
    }
  }

  #endregion

}

#endregion Designer generated code
