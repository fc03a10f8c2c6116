/*
 * Defines the protocol buffer message classes for spells, abilities and battle effects, plus one
 * static class that holds their shared descriptor. The descriptor is built once from embedded
 * serialized bytes and the common-messages descriptor. Each message class reads its descriptor
 * from that by a fixed index. Every message follows the same cycle: WriteTo emits only non-default
 * fields in ascending field-number order, and CalculateSize must predict exactly that byte count.
 * MergeFrom(CodedInputStream) rebuilds the fields by switching on raw tag values, and
 * MergeFrom(message) overlays one instance onto another. Tags the code does not recognise are kept
 * in an unknown-field set and written back out, so they survive a parse and re-serialize round
 * trip.
 */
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
  /// Owns the single file-level descriptor that all eleven message classes below share; its static
  /// constructor runs the first time Descriptor is touched, directly or through any message's
  /// Descriptor property.
  /// </summary>
  public static class SpellEffectMessagesReflection {

    /// <summary>
    /// Reading this property is what triggers the static constructor, so the first message
    /// Descriptor access anywhere pays the cost of parsing the embedded descriptor bytes.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once by the static constructor and never changed afterwards; every
    /// MessageTypes[n] lookup in the message classes goes through this object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once per process; the runtime guarantees a static constructor runs at
    /// most once, so concurrent first accesses still see one shared descriptor.
    /// </summary>
    static SpellEffectMessagesReflection() {
      // The chunks are concatenated and Base64-decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses; changing any chunk changes the schema the runtime believes in,
      // so these are edited only as a whole.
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
      // The dependency array must list the common-messages descriptor because CastSpellRequest,
      // CastSpellResponse and SpellStart hold a Vector2 and CastSpellResponse holds an ErrorCode.
      // The five enum types and the eleven message entries are matched to the descriptor by
      // position. The three nulls in each entry mean no oneof groups, no nested enums and no
      // nested message types.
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
  /// Carries one effect's id, its EffectType and TargetSide, plus five repeated lists: Duration,
  /// Frequency, Power1, Power2 and MaxQty. The class implements IDeepCloneable, so Clone yields an
  /// independent copy whose lists can be edited without touching the source.
  /// </summary>
  public sealed class BattleEffectData : pb::IMessage<BattleEffectData>

      , pb::IDeepCloneable<BattleEffectData> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance; Parser.ParseFrom builds a fresh
    /// object this way and then calls MergeFrom(CodedInputStream) on it.
    /// </summary>
    private static readonly pb::MessageParser<BattleEffectData> _parser = new pb::MessageParser<BattleEffectData>(() => new BattleEffectData());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; null is treated as "no unknown
    /// fields" by every method that touches it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field numbers determine the wire tags used below: tag = (number &lt;&lt; 3) | wire type, so
    /// field 1 as a varint gives tag 8 and field 8 as a varint gives tag 64.
    /// </summary>
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Damage is the value treated as "unset": WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// all skip the field when it equals Damage.
    /// </summary>
    private global::SpellEffectMessages.EffectType type_ = global::SpellEffectMessages.EffectType.Damage;
    public const int DurationFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, the length-delimited form, so WriteTo emits all Duration
    /// values as one packed block: a tag, a byte length, then four bytes per float.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_duration_codec
        = pb::FieldCodec.ForFloat(26);
    /// <summary>
    /// The list itself is readonly, so callers change its contents rather than replace it; only the
    /// copy constructor assigns a new list.
    /// </summary>
    private readonly pbc::RepeatedField<float> duration_ = new pbc::RepeatedField<float>();
    public const int FrequencyFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, the packed form for field 4; the same codec is passed to
    /// WriteTo, CalculateSize and AddEntriesFrom, so all three agree on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_frequency_codec
        = pb::FieldCodec.ForFloat(34);
    private readonly pbc::RepeatedField<float> frequency_ = new pbc::RepeatedField<float>();
    public const int Power1FieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, the packed tag for field 5.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_power1_codec
        = pb::FieldCodec.ForFloat(42);
    private readonly pbc::RepeatedField<float> power1_ = new pbc::RepeatedField<float>();
    public const int Power2FieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, the packed tag for field 6.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_power2_codec
        = pb::FieldCodec.ForFloat(50);
    private readonly pbc::RepeatedField<float> power2_ = new pbc::RepeatedField<float>();
    public const int MaxQtyFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2; packed int32 values are varints inside the block, so each
    /// element takes one to ten bytes depending on its value rather than a fixed four.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxQty_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> maxQty_ = new pbc::RepeatedField<int>();
    public const int SideFieldNumber = 8;
    /// <summary>
    /// AllSide is the default and is never written; a received message with no side field reads
    /// back as AllSide.
    /// </summary>
    private global::SpellEffectMessages.TargetSide side_ = global::SpellEffectMessages.TargetSide.AllSide;

    /// <summary>
    /// DebuggerNonUserCode makes a debugger with Just My Code enabled step over these members
    /// instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleEffectData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this class's position in the reflection class's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding an IMessage gets the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }


    /// <summary>
    /// Leaves every field at its initializer: EffectId 0, Type Damage, Side AllSide, five empty
    /// lists and no unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleEffectData() {
    }

    /// <summary>
    /// Copies scalars by value and clones each list and the unknown-field set, so later Add or
    /// Clear calls on either instance do not affect the other.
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

    /// <summary>
    /// A value of 0 is indistinguishable on the wire from "not set", because WriteTo omits it.
    /// </summary>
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
    /// Exposed without a setter; to replace the contents, callers use Clear followed by Add rather
    /// than assigning a new list.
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

    /// <summary>
    /// Setting AllSide makes the field disappear from the serialized output; receivers read the
    /// same value back by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::SpellEffectMessages.TargetSide Side {
      get { return side_; }
      set {
        side_ = value;
      }
    }

    /// <summary>
    /// The `as` cast yields null for any other type, and the typed overload returns false for null,
    /// so comparing with a different message type is false rather than an exception.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleEffectData);
    }

    /// <summary>
    /// Checks null first, then identity, then each field in declaration order, returning at the
    /// first difference. Lists are compared element by element in order, so [1, 2] and [2, 1]
    /// differ. Unknown fields take part, so two instances with the same known fields but different
    /// unknown fields are not equal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each scalar that differs from its default, the hash of
      // every list, and the unknown-field hash when present. Skipping defaults keeps the result
      // consistent with Equals, because a default scalar contributes nothing on either side.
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
    /// Writes fields in ascending field-number order. Scalars equal to their defaults are skipped,
    /// and an empty list writes nothing, so a freshly constructed instance serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint); it always fits in a single byte because the
        // field number is below 16.
        output.WriteRawTag(8);
        output.WriteInt32(EffectId);
      }
      if (Type != global::SpellEffectMessages.EffectType.Damage) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      // For Duration [1.5, 2] this writes tag 26, length 8 and eight float bytes: ten bytes in
      // total.
      duration_.WriteTo(output, _repeated_duration_codec);
      frequency_.WriteTo(output, _repeated_frequency_codec);
      power1_.WriteTo(output, _repeated_power1_codec);
      power2_.WriteTo(output, _repeated_power2_codec);
      maxQty_.WriteTo(output, _repeated_maxQty_codec);
      if (Side != global::SpellEffectMessages.TargetSide.AllSide) {
        // Tag 64 is (8 << 3) | 0; the enum is written as its integer value, so values outside the
        // named members still round-trip.
        output.WriteRawTag(64);
        output.WriteEnum((int) Side);
      }
      // Unknown fields go last, after all known fields, whatever their field numbers were in the
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes WriteTo will produce, since callers use it to size
    /// buffers and to write length prefixes of enclosing messages. Each known tag costs one byte
    /// because every field number here is below 16. For example, EffectId 300 needs a two-byte
    /// varint, giving 1 + 2 = 3 bytes, while EffectId -1 is sign-extended to ten varint bytes,
    /// giving 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (Type != global::SpellEffectMessages.EffectType.Damage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      // The list's CalculateSize accounts for the packed tag, the length prefix and the payload,
      // and returns 0 for an empty list, mirroring WriteTo.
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
    /// A null argument is a no-op. Scalars are copied only when the other value is non-default, so
    /// merging can never reset EffectId to 0 or Type to Damage. Lists are appended rather than
    /// replaced: Duration [1] merged with [2] becomes [1, 2].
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
      duration_.Add(other.duration_);
      frequency_.Add(other.frequency_);
      power1_.Add(other.power1_);
      power2_.Add(other.power2_);
      maxQty_.Add(other.maxQty_);
      if (other.Side != global::SpellEffectMessages.TargetSide.AllSide) {
        Side = other.Side;
      }
      // Combines both unknown-field sets; the result may remain null if neither side had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit. A scalar that appears twice keeps the later value. Repeated fields accept both
    /// the packed and the one-value-per-tag encoding, and each occurrence appends.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The default branch sits first, but switch order does not matter. Any tag without a
            // case, including a known field number sent with an unexpected wire type, is kept as
            // an unknown field instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectId = input.ReadInt32();
            break;
          }
          case 16: {
            // The raw integer is cast without validation, so a number that has no named EffectType
            // member is kept as that number.
            type_ = (global::SpellEffectMessages.EffectType) input.ReadEnum();
            break;
          }
          // 26 is the packed block, while 29 is (3 << 3) | 5, a single four-byte float;
          // AddEntriesFrom reads either form, and both append to Duration.
          case 26:
          case 29: {
            duration_.AddEntriesFrom(input, _repeated_duration_codec);
            break;
          }
          // 34 is packed; 37 is (4 << 3) | 5, one fixed 32-bit float.
          case 34:
          case 37: {
            frequency_.AddEntriesFrom(input, _repeated_frequency_codec);
            break;
          }
          // 42 is packed; 45 is (5 << 3) | 5.
          case 42:
          case 45: {
            power1_.AddEntriesFrom(input, _repeated_power1_codec);
            break;
          }
          // 50 is packed; 53 is (6 << 3) | 5.
          case 50:
          case 53: {
            power2_.AddEntriesFrom(input, _repeated_power2_codec);
            break;
          }
          // For the int list the unpacked form is a varint, so the second label is 56, (7 << 3) |
          // 0, rather than a fixed-width tag.
          case 58:
          case 56: {
            maxQty_.AddEntriesFrom(input, _repeated_maxQty_codec);
            break;
          }
          // Tag 64 is read the same way as Type, with no validation of the enum value.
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
    /// Describes one ability: its id, a TriggerType and TargetMethod, and four repeated lists for
    /// Radius, Effect ids, CastTime and Cooldown. The class is partial, and its constructor calls
    /// an OnConstruction hook that another part of the class may implement.
    /// </summary>
    private static readonly pb::MessageParser<BattleAbilityData> _parser = new pb::MessageParser<BattleAbilityData>(() => new BattleAbilityData());
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int TriggerTypeFieldNumber = 2;
    /// <summary>
    /// OnCast is the unset value; it is never written and is never copied by MergeFrom.
    /// </summary>
    private global::SpellEffectMessages.TriggerType triggerType_ = global::SpellEffectMessages.TriggerType.OnCast;
    public const int TargetMethodFieldNumber = 3;
    /// <summary>
    /// AllTargets plays the same role for TargetMethod: it is omitted on the wire and cannot
    /// overwrite another value during a merge.
    /// </summary>
    private global::SpellEffectMessages.TargetMethod targetMethod_ = global::SpellEffectMessages.TargetMethod.AllTargets;
    public const int RadiusFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, so Radius floats are written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_radius_codec
        = pb::FieldCodec.ForFloat(34);
    private readonly pbc::RepeatedField<float> radius_ = new pbc::RepeatedField<float>();
    public const int EffectFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2; the Effect list holds int32 values written as varints inside
    /// the packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_effect_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> effect_ = new pbc::RepeatedField<int>();
    public const int CastTimeFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, the packed tag for CastTime.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_castTime_codec
        = pb::FieldCodec.ForFloat(50);
    private readonly pbc::RepeatedField<float> castTime_ = new pbc::RepeatedField<float>();
    public const int CooldownFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, the packed tag for Cooldown.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_cooldown_codec
        = pb::FieldCodec.ForFloat(58);
    private readonly pbc::RepeatedField<float> cooldown_ = new pbc::RepeatedField<float>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleAbilityData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 pairs this class with the second entry registered by the reflection class.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Runs OnConstruction after the field initializers have run. If no part of the class gives the
    /// partial method a body, the language removes the call entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleAbilityData() {
      OnConstruction();
    }

    /// <summary>
    /// Partial method declaration: it returns void and has no access modifier, so it may be left
    /// without a body at no cost.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Chains to the parameterless constructor first, so OnConstruction runs on the new instance
    /// before any values are copied over it. Lists and unknown fields are cloned, so the copy owns
    /// its own storage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleAbilityData(BattleAbilityData other) : this() {
      abilityId_ = other.abilityId_;
      triggerType_ = other.triggerType_;
      targetMethod_ = other.targetMethod_;
      radius_ = other.radius_.Clone();
      effect_ = other.effect_.Clone();
      castTime_ = other.castTime_.Clone();
      cooldown_ = other.cooldown_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleAbilityData Clone() {
      return new BattleAbilityData(this);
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

    /// <summary>
    /// Each entry is a plain int; this class attaches no meaning to the values and does not check
    /// them.
    /// </summary>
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleAbilityData);
    }

    /// <summary>
    /// Enum fields compare by value. The four lists must match in both length and order. Unknown
    /// fields must match too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleAbilityData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AbilityId != other.AbilityId) return false;
      if (TriggerType != other.TriggerType) return false;
      if (TargetMethod != other.TargetMethod) return false;
      if(!radius_.Equals(other.radius_)) return false;
      if(!effect_.Equals(other.effect_)) return false;
      if(!castTime_.Equals(other.castTime_)) return false;
      if(!cooldown_.Equals(other.cooldown_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Default-valued scalars (0, OnCast, AllTargets) add nothing, matching how WriteTo omits them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AbilityId != 0) hash ^= AbilityId.GetHashCode();
      if (TriggerType != global::SpellEffectMessages.TriggerType.OnCast) hash ^= TriggerType.GetHashCode();
      if (TargetMethod != global::SpellEffectMessages.TargetMethod.AllTargets) hash ^= TargetMethod.GetHashCode();
      hash ^= radius_.GetHashCode();
      hash ^= effect_.GetHashCode();
      hash ^= castTime_.GetHashCode();
      hash ^= cooldown_.GetHashCode();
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
    /// Tag 24 is (3 &lt;&lt; 3) | 0, the varint tag for TargetMethod. The lists follow in field
    /// order 4 through 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AbilityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AbilityId);
      }
      if (TriggerType != global::SpellEffectMessages.TriggerType.OnCast) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TriggerType);
      }
      if (TargetMethod != global::SpellEffectMessages.TargetMethod.AllTargets) {
        output.WriteRawTag(24);
        output.WriteEnum((int) TargetMethod);
      }
      radius_.WriteTo(output, _repeated_radius_codec);
      effect_.WriteTo(output, _repeated_effect_codec);
      castTime_.WriteTo(output, _repeated_castTime_codec);
      cooldown_.WriteTo(output, _repeated_cooldown_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// For example, AbilityId 7 with Radius [2.5] and everything else at defaults gives 1 + 1 bytes
    /// for the id plus 1 tag, 1 length and 4 data bytes for the radius: 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AbilityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityId);
      }
      if (TriggerType != global::SpellEffectMessages.TriggerType.OnCast) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TriggerType);
      }
      if (TargetMethod != global::SpellEffectMessages.TargetMethod.AllTargets) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TargetMethod);
      }
      size += radius_.CalculateSize(_repeated_radius_codec);
      size += effect_.CalculateSize(_repeated_effect_codec);
      size += castTime_.CalculateSize(_repeated_castTime_codec);
      size += cooldown_.CalculateSize(_repeated_cooldown_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging an instance whose TriggerType is OnCast leaves this instance's TriggerType
    /// unchanged, since OnCast counts as unset. All four lists are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleAbilityData other) {
      if (other == null) {
        return;
      }
      if (other.AbilityId != 0) {
        AbilityId = other.AbilityId;
      }
      if (other.TriggerType != global::SpellEffectMessages.TriggerType.OnCast) {
        TriggerType = other.TriggerType;
      }
      if (other.TargetMethod != global::SpellEffectMessages.TargetMethod.AllTargets) {
        TargetMethod = other.TargetMethod;
      }
      radius_.Add(other.radius_);
      effect_.Add(other.effect_);
      castTime_.Add(other.castTime_);
      cooldown_.Add(other.cooldown_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The loop ends when ReadTag returns 0. Enum values are cast without range checks, and each
    /// list accepts both encodings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AbilityId = input.ReadInt32();
            break;
          }
          case 16: {
            TriggerType = (global::SpellEffectMessages.TriggerType) input.ReadEnum();
            break;
          }
          case 24: {
            TargetMethod = (global::SpellEffectMessages.TargetMethod) input.ReadEnum();
            break;
          }
          // 37 is (4 << 3) | 5, a single unpacked float for Radius.
          case 34:
          case 37: {
            radius_.AddEntriesFrom(input, _repeated_radius_codec);
            break;
          }
          // 40 is (5 << 3) | 0, a single unpacked varint for the int Effect list.
          case 42:
          case 40: {
            effect_.AddEntriesFrom(input, _repeated_effect_codec);
            break;
          }
          // 53 is (6 << 3) | 5, a single unpacked CastTime float.
          case 50:
          case 53: {
            castTime_.AddEntriesFrom(input, _repeated_castTime_codec);
            break;
          }
          // 61 is (7 << 3) | 5, a single unpacked Cooldown float.
          case 58:
          case 61: {
            cooldown_.AddEntriesFrom(input, _repeated_cooldown_codec);
            break;
          }
        }
      }
    }
  }

  public sealed partial class CastSpellRequest : pb::IMessage<CastSpellRequest> {
    /// <summary>
    /// Asks to cast a spell: it carries a RequestId and a SpellId plus an optional Vector2 Position
    /// taken from the common messages.
    /// </summary>
    private static readonly pb::MessageParser<CastSpellRequest> _parser = new pb::MessageParser<CastSpellRequest>(() => new CastSpellRequest());
    private pb::UnknownFieldSet _unknownFields;
    public const int RequestIdFieldNumber = 1;
    private int requestId_;
    public const int SpellIdFieldNumber = 2;
    private int spellId_;
    public const int PositionFieldNumber = 3;
    /// <summary>
    /// Unlike the int fields, this message-typed field has presence: null means absent, while a
    /// Vector2 with all-default values is still present and is written.
    /// </summary>
    private global::CommonMessages.Vector2 position_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CastSpellRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones Position when it is present, so the copy does not share the Vector2 instance; a null
    /// Position stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellRequest(CastSpellRequest other) : this() {
      requestId_ = other.requestId_;
      spellId_ = other.spellId_;
      position_ = other.position_ != null ? other.position_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellRequest Clone() {
      return new CastSpellRequest(this);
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
    /// The setter accepts null, which clears the field. The string setters in later classes reject
    /// null instead.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.Vector2 Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CastSpellRequest);
    }

    /// <summary>
    /// object.Equals treats two null Positions as equal and one null as different, before falling
    /// back to Vector2's own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CastSpellRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RequestId != other.RequestId) return false;
      if (SpellId != other.SpellId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Position contributes its own hash only when present, so an absent Position and a present
    /// Position with defaults usually hash differently, matching Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RequestId != 0) hash ^= RequestId.GetHashCode();
      if (SpellId != 0) hash ^= SpellId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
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
    /// Tag 26 is (3 &lt;&lt; 3) | 2; WriteMessage writes the nested message's length and then its
    /// bytes. An empty Vector2 still costs two bytes: the tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RequestId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RequestId);
      }
      if (SpellId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpellId);
      }
      if (position_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// ComputeMessageSize includes the nested length prefix; the extra 1 is the tag byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RequestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestId);
      }
      if (SpellId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpellId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Position is merged field by field into this instance's own Vector2, which is created first
    /// if absent, so the two messages never end up sharing a Position object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CastSpellRequest other) {
      if (other == null) {
        return;
      }
      if (other.RequestId != 0) {
        RequestId = other.RequestId;
      }
      if (other.SpellId != 0) {
        SpellId = other.SpellId;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::CommonMessages.Vector2();
        }
        Position.MergeFrom(other.Position);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Scalar tags overwrite earlier values, while each Position occurrence merges into the
    /// existing Vector2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RequestId = input.ReadInt32();
            break;
          }
          case 16: {
            SpellId = input.ReadInt32();
            break;
          }
          // A second Position block in the same input is merged into the first rather than
          // replacing it, as ReadMessage fills the existing object.
          case 26: {
            if (position_ == null) {
              Position = new global::CommonMessages.Vector2();
            }
            input.ReadMessage(Position);
            break;
          }
        }
      }
    }
  }

  public sealed partial class CastSpellResponse : pb::IMessage<CastSpellResponse> {
    /// <summary>
    /// Reply to a cast request: it echoes RequestId, SpellId and Position, and adds IsPlayer, the
    /// ability and ability-instance ids, and an ErrorCode stored at field number 100.
    /// </summary>
    private static readonly pb::MessageParser<CastSpellResponse> _parser = new pb::MessageParser<CastSpellResponse>(() => new CastSpellResponse());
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
    public const int ErrorFieldNumber = 100;
    /// <summary>
    /// ErrorCode.None is the unset value. It is omitted on the wire, so a response carrying no
    /// error field parses with Error None.
    /// </summary>
    private global::CommonMessages.ErrorCode error_ = global::CommonMessages.ErrorCode.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CastSpellResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Position is deep-cloned when present; every other field is a value type copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellResponse(CastSpellResponse other) : this() {
      requestId_ = other.requestId_;
      spellId_ = other.spellId_;
      position_ = other.position_ != null ? other.position_.Clone() : null;
      isPlayer_ = other.isPlayer_;
      abilityInstanceId_ = other.abilityInstanceId_;
      abilityId_ = other.abilityId_;
      error_ = other.error_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CastSpellResponse Clone() {
      return new CastSpellResponse(this);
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

    /// <summary>
    /// Field number 100 leaves room for lower numbers without renumbering; the larger number only
    /// makes its tag two bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CommonMessages.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CastSpellResponse);
    }

    /// <summary>
    /// Compares all seven fields, including Error, so two responses that differ only in error code
    /// are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CastSpellResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RequestId != other.RequestId) return false;
      if (SpellId != other.SpellId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (IsPlayer != other.IsPlayer) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      if (AbilityId != other.AbilityId) return false;
      if (Error != other.Error) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// IsPlayer contributes only when true, and Error only when it differs from None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RequestId != 0) hash ^= RequestId.GetHashCode();
      if (SpellId != 0) hash ^= SpellId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (IsPlayer != false) hash ^= IsPlayer.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
      if (AbilityId != 0) hash ^= AbilityId.GetHashCode();
      if (Error != global::CommonMessages.ErrorCode.None) hash ^= Error.GetHashCode();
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
    /// Fields are written in order 1 through 6 and then 100; each is skipped at its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RequestId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RequestId);
      }
      if (SpellId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpellId);
      }
      if (position_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
      if (IsPlayer != false) {
        // Tag 32 is (4 << 3) | 0; a bool is a one-byte varint, 0 or 1, and only true is written.
        output.WriteRawTag(32);
        output.WriteBool(IsPlayer);
      }
      if (AbilityInstanceId != 0) {
        // Tag 40 is (5 << 3) | 0 for AbilityInstanceId, and tag 48 below is (6 << 3) | 0 for
        // AbilityId.
        output.WriteRawTag(40);
        output.WriteInt32(AbilityInstanceId);
      }
      if (AbilityId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AbilityId);
      }
      if (Error != global::CommonMessages.ErrorCode.None) {
        // The tag value is 100 << 3 = 800. As a varint, its low seven bits are 32, which with the
        // continuation bit set gives 160; the remaining bits, 800 >> 7 = 6, form the second byte.
        output.WriteRawTag(160, 6);
        output.WriteEnum((int) Error);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Every known field costs a one-byte tag except Error, whose tag is two bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RequestId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestId);
      }
      if (SpellId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpellId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (IsPlayer != false) {
        // One tag byte plus one value byte, because only true is ever written.
        size += 1 + 1;
      }
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (AbilityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityId);
      }
      if (Error != global::CommonMessages.ErrorCode.None) {
        // The 2 is the two-byte tag for field 100 computed in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A true IsPlayer here cannot be reset to false by merging, and Error None in the other
    /// instance leaves this Error unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CastSpellResponse other) {
      if (other == null) {
        return;
      }
      if (other.RequestId != 0) {
        RequestId = other.RequestId;
      }
      if (other.SpellId != 0) {
        SpellId = other.SpellId;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::CommonMessages.Vector2();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.IsPlayer != false) {
        IsPlayer = other.IsPlayer;
      }
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      if (other.AbilityId != 0) {
        AbilityId = other.AbilityId;
      }
      if (other.Error != global::CommonMessages.ErrorCode.None) {
        Error = other.Error;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Scalar fields take the last value seen; Position merges across repeated occurrences.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RequestId = input.ReadInt32();
            break;
          }
          case 16: {
            SpellId = input.ReadInt32();
            break;
          }
          case 26: {
            if (position_ == null) {
              Position = new global::CommonMessages.Vector2();
            }
            input.ReadMessage(Position);
            break;
          }
          case 32: {
            IsPlayer = input.ReadBool();
            break;
          }
          case 40: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
          case 48: {
            AbilityId = input.ReadInt32();
            break;
          }
          // 800 is the decoded value of the two tag bytes 160, 6, which ReadTag returns as one
          // number.
          case 800: {
            Error = (global::CommonMessages.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  public sealed partial class SpellStart : pb::IMessage<SpellStart> {
    /// <summary>
    /// Announces a started spell: ability and instance ids, a Position, a target unit id with an
    /// IsTargettingUnit flag, a Radius and a Duration as single floats, and IsPlayer.
    /// </summary>
    private static readonly pb::MessageParser<SpellStart> _parser = new pb::MessageParser<SpellStart>(() => new SpellStart());
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int AbilityInstanceIdFieldNumber = 2;
    private int abilityInstanceId_;
    public const int PositionFieldNumber = 3;
    private global::CommonMessages.Vector2 position_;
    public const int TargetUnitIdFieldNumber = 4;
    /// <summary>
    /// Starts as the empty string and never becomes null, because the setter rejects null; WriteTo
    /// and GetHashCode rely on that to read Length.
    /// </summary>
    private string targetUnitId_ = "";
    public const int IsTargettingUnitFieldNumber = 5;
    private bool isTargettingUnit_;
    public const int RadiusFieldNumber = 6;
    /// <summary>
    /// Float fields count as unset only when they compare equal to 0F.
    /// </summary>
    private float radius_;
    public const int IsPlayerFieldNumber = 7;
    private bool isPlayer_;
    public const int DurationFieldNumber = 8;
    private float duration_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellStart() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings are immutable, so copying the reference is enough; only Position needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellStart(SpellStart other) : this() {
      abilityId_ = other.abilityId_;
      abilityInstanceId_ = other.abilityInstanceId_;
      position_ = other.position_ != null ? other.position_.Clone() : null;
      targetUnitId_ = other.targetUnitId_;
      isTargettingUnit_ = other.isTargettingUnit_;
      radius_ = other.radius_;
      isPlayer_ = other.isPlayer_;
      duration_ = other.duration_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellStart Clone() {
      return new SpellStart(this);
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
        // CheckNotNull throws ArgumentNullException for null, and assigns the value otherwise.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpellStart);
    }

    /// <summary>
    /// The string check is ordinal. Floats go through the bitwise comparer, so two NaN values with
    /// the same bit pattern count as equal, where plain == would say they differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpellStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AbilityId != other.AbilityId) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      if (!object.Equals(Position, other.Position)) return false;
      if (TargetUnitId != other.TargetUnitId) return false;
      if (IsTargettingUnit != other.IsTargettingUnit) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Radius, other.Radius)) return false;
      if (IsPlayer != other.IsPlayer) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Floats are hashed through the same bitwise comparer Equals uses, keeping equal instances on
    /// equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AbilityId != 0) hash ^= AbilityId.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (TargetUnitId.Length != 0) hash ^= TargetUnitId.GetHashCode();
      if (IsTargettingUnit != false) hash ^= IsTargettingUnit.GetHashCode();
      if (Radius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Radius);
      if (IsPlayer != false) hash ^= IsPlayer.GetHashCode();
      if (Duration != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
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
    /// Tags: 34 is (4 &lt;&lt; 3) | 2 for the string, 40 and 56 are varint bools, and 53 = (6
    /// &lt;&lt; 3) | 5 and 69 = (8 &lt;&lt; 3) | 5 are four-byte floats.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AbilityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AbilityId);
      }
      if (AbilityInstanceId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AbilityInstanceId);
      }
      if (position_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
      // An empty TargetUnitId is not written at all, and the receiver reads it back as "".
      if (TargetUnitId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TargetUnitId);
      }
      if (IsTargettingUnit != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsTargettingUnit);
      }
      if (Radius != 0F) {
        // WriteFloat emits the four bytes of the value in little-endian order.
        output.WriteRawTag(53);
        output.WriteFloat(Radius);
      }
      if (IsPlayer != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsPlayer);
      }
      if (Duration != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Duration);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// A string costs a tag, a varint length and its UTF-8 bytes; TargetUnitId "ab" gives 1 + 1 + 2
    /// = 4. Each non-zero float costs 1 + 4 = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AbilityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityId);
      }
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (TargetUnitId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetUnitId);
      }
      if (IsTargettingUnit != false) {
        size += 1 + 1;
      }
      if (Radius != 0F) {
        size += 1 + 4;
      }
      if (IsPlayer != false) {
        size += 1 + 1;
      }
      if (Duration != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty string, false flags and zero floats in the other instance do not overwrite this
    /// one's values; Position is merged into this instance's own copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpellStart other) {
      if (other == null) {
        return;
      }
      if (other.AbilityId != 0) {
        AbilityId = other.AbilityId;
      }
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::CommonMessages.Vector2();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.TargetUnitId.Length != 0) {
        TargetUnitId = other.TargetUnitId;
      }
      if (other.IsTargettingUnit != false) {
        IsTargettingUnit = other.IsTargettingUnit;
      }
      if (other.Radius != 0F) {
        Radius = other.Radius;
      }
      if (other.IsPlayer != false) {
        IsPlayer = other.IsPlayer;
      }
      if (other.Duration != 0F) {
        Duration = other.Duration;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag maps to one field; 53 and 69 read fixed four-byte floats rather than varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AbilityId = input.ReadInt32();
            break;
          }
          case 16: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
          case 26: {
            if (position_ == null) {
              Position = new global::CommonMessages.Vector2();
            }
            input.ReadMessage(Position);
            break;
          }
          case 34: {
            // The ReadString result is assigned through the setter, so the not-null check runs
            // there as well.
            TargetUnitId = input.ReadString();
            break;
          }
          case 40: {
            IsTargettingUnit = input.ReadBool();
            break;
          }
          case 53: {
            Radius = input.ReadFloat();
            break;
          }
          case 56: {
            IsPlayer = input.ReadBool();
            break;
          }
          case 69: {
            Duration = input.ReadFloat();
            break;
          }
        }
      }
    }
  }

  public sealed partial class SpellEnd : pb::IMessage<SpellEnd> {
    /// <summary>
    /// Marks the end of a spell with only AbilityId and AbilityInstanceId, written as tags 8 and
    /// 16.
    /// </summary>
    private static readonly pb::MessageParser<SpellEnd> _parser = new pb::MessageParser<SpellEnd>(() => new SpellEnd());
    private pb::UnknownFieldSet _unknownFields;
    public const int AbilityIdFieldNumber = 1;
    private int abilityId_;
    public const int AbilityInstanceIdFieldNumber = 2;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpellEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellEnd() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both ids are plain ints; only the unknown-field set needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellEnd(SpellEnd other) : this() {
      abilityId_ = other.abilityId_;
      abilityInstanceId_ = other.abilityInstanceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellEnd Clone() {
      return new SpellEnd(this);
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
    public override bool Equals(object other) {
      return Equals(other as SpellEnd);
    }

    /// <summary>
    /// Equal only when both ids and the unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpellEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AbilityId != other.AbilityId) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// With AbilityId 5, AbilityInstanceId 0 and no unknown fields, the result is 1 ^ 5 = 4,
    /// because int.GetHashCode returns the value itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AbilityId != 0) hash ^= AbilityId.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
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
    /// Writes nothing for an instance whose ids are both 0 and that has no unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AbilityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AbilityId);
      }
      if (AbilityInstanceId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// For example, AbilityId 5 and AbilityInstanceId 300 give 1 + 1 plus 1 + 2 bytes, since 300
    /// needs two varint bytes: 5 bytes in total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AbilityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityId);
      }
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Either id in the other instance replaces this one only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpellEnd other) {
      if (other == null) {
        return;
      }
      if (other.AbilityId != 0) {
        AbilityId = other.AbilityId;
      }
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Unrecognised tags go to the unknown-field set, so data from newer senders is kept rather
    /// than dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AbilityId = input.ReadInt32();
            break;
          }
          case 16: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class EffectStart : pb::IMessage<EffectStart> {
    /// <summary>
    /// Reports an effect beginning: EffectId, EffectType, a repeated list of target unit id strings
    /// and the owning AbilityInstanceId.
    /// </summary>
    private static readonly pb::MessageParser<EffectStart> _parser = new pb::MessageParser<EffectStart>(() => new EffectStart());
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    /// <summary>
    /// Has no initializer, so it starts at the enum's zero value, while WriteTo and MergeFrom
    /// compare it against Damage.
    /// </summary>
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2. Strings cannot be packed, so each id is written with its own
    /// tag and length: ["u1", "u2"] costs 2 × (1 + 1 + 2) = 8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Readonly list reassigned only in the copy constructor; elements added through TargetUnitIds
    /// must not be null.
    /// </summary>
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectStart() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Cloning the list copies its references; since strings are immutable, the two lists are still
    /// independent for every edit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectStart(EffectStart other) : this() {
      effectId_ = other.effectId_;
      effectType_ = other.effectType_;
      targetUnitIds_ = other.targetUnitIds_.Clone();
      abilityInstanceId_ = other.abilityInstanceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectStart Clone() {
      return new EffectStart(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectId != other.EffectId) return false;
      if (EffectType != other.EffectType) return false;
      // The id lists must match in length, order and content; ["a", "b"] and ["b", "a"] are
      // unequal.
      if(!targetUnitIds_.Equals(other.targetUnitIds_)) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is always XORed in, even when the list is empty, because an empty list is
    /// equal to any other empty list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) hash ^= EffectType.GetHashCode();
      hash ^= targetUnitIds_.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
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
    /// Order is fields 1, 2, 3, 4: each target id is written in list order, then tag 32, which is
    /// (4 &lt;&lt; 3) | 0, for AbilityInstanceId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        output.WriteRawTag(16);
        output.WriteEnum((int) EffectType);
      }
      targetUnitIds_.WriteTo(output, _repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// The list's size covers one tag byte, a length prefix and the UTF-8 bytes for every element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EffectType);
      }
      size += targetUnitIds_.CalculateSize(_repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Ids are appended without removing duplicates: ["a"] merged with ["a"] becomes ["a", "a"].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectStart other) {
      if (other == null) {
        return;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectType != global::SpellEffectMessages.EffectType.Damage) {
        EffectType = other.EffectType;
      }
      targetUnitIds_.Add(other.targetUnitIds_);
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag-26 occurrence appends exactly one id, so the list keeps the order of the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectId = input.ReadInt32();
            break;
          }
          case 16: {
            EffectType = (global::SpellEffectMessages.EffectType) input.ReadEnum();
            break;
          }
          case 26: {
            targetUnitIds_.AddEntriesFrom(input, _repeated_targetUnitIds_codec);
            break;
          }
          case 32: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class EffectEnd : pb::IMessage<EffectEnd> {
    /// <summary>
    /// Same four fields, numbers and tags as EffectStart. The wire carries no type name, so
    /// identical values produce identical bytes, and either class's parser will accept the other's
    /// payload without error.
    /// </summary>
    private static readonly pb::MessageParser<EffectEnd> _parser = new pb::MessageParser<EffectEnd>(() => new EffectEnd());
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    /// <summary>
    /// Starts at the enum's zero value; it is skipped on the wire when it equals Damage.
    /// </summary>
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26, one tag and length per id string, as in EffectStart.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectEnd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list; that index is the only way this class's
      // descriptor differs from EffectStart's.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectEnd() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The list clone gives the copy its own storage, so edits to TargetUnitIds do not leak between
    /// instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectEnd(EffectEnd other) : this() {
      effectId_ = other.effectId_;
      effectType_ = other.effectType_;
      targetUnitIds_ = other.targetUnitIds_.Clone();
      abilityInstanceId_ = other.abilityInstanceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectEnd Clone() {
      return new EffectEnd(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectEnd);
    }

    /// <summary>
    /// Field-by-field comparison in declaration order; an EffectStart with the same values is still
    /// not equal, because the typed overload only accepts EffectEnd.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectEnd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectId != other.EffectId) return false;
      if (EffectType != other.EffectType) return false;
      if(!targetUnitIds_.Equals(other.targetUnitIds_)) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XOR of non-default scalar hashes, the list hash and the unknown-field hash, seeded with 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) hash ^= EffectType.GetHashCode();
      hash ^= targetUnitIds_.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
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
    /// Writes the same byte layout as EffectStart.WriteTo for the same values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        output.WriteRawTag(16);
        output.WriteEnum((int) EffectType);
      }
      targetUnitIds_.WriteTo(output, _repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo above: one byte per known tag, plus varint, string and length
    /// sizes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EffectType);
      }
      size += targetUnitIds_.CalculateSize(_repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars overwrite only when non-default; the id list is appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectEnd other) {
      if (other == null) {
        return;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectType != global::SpellEffectMessages.EffectType.Damage) {
        EffectType = other.EffectType;
      }
      targetUnitIds_.Add(other.targetUnitIds_);
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Tags 8, 16, 26 and 32 map to the four fields; anything else is preserved as unknown.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectId = input.ReadInt32();
            break;
          }
          case 16: {
            EffectType = (global::SpellEffectMessages.EffectType) input.ReadEnum();
            break;
          }
          case 26: {
            targetUnitIds_.AddEntriesFrom(input, _repeated_targetUnitIds_codec);
            break;
          }
          case 32: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class EffectTrigger : pb::IMessage<EffectTrigger> {
    /// <summary>
    /// Reports an effect firing, using the same four fields and tags as EffectStart and EffectEnd;
    /// only the class and its descriptor index differ.
    /// </summary>
    private static readonly pb::MessageParser<EffectTrigger> _parser = new pb::MessageParser<EffectTrigger>(() => new EffectTrigger());
    private pb::UnknownFieldSet _unknownFields;
    public const int EffectIdFieldNumber = 1;
    private int effectId_;
    public const int EffectTypeFieldNumber = 2;
    /// <summary>
    /// Zero-initialised like the other two effect messages; Damage counts as unset here as well.
    /// </summary>
    private global::SpellEffectMessages.EffectType effectType_;
    public const int TargetUnitIdsFieldNumber = 3;
    /// <summary>
    /// Tag 26, one length-delimited entry per id.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_targetUnitIds_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> targetUnitIds_ = new pbc::RepeatedField<string>();
    public const int AbilityInstanceIdFieldNumber = 4;
    private int abilityInstanceId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectTrigger> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectTrigger() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Calls this() first, which runs OnConstruction, then copies ids, clones the list and the
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectTrigger(EffectTrigger other) : this() {
      effectId_ = other.effectId_;
      effectType_ = other.effectType_;
      targetUnitIds_ = other.targetUnitIds_.Clone();
      abilityInstanceId_ = other.abilityInstanceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectTrigger Clone() {
      return new EffectTrigger(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EffectTrigger);
    }

    /// <summary>
    /// Compares EffectId, EffectType, the ordered id list, AbilityInstanceId and unknown fields,
    /// stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectTrigger other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectId != other.EffectId) return false;
      if (EffectType != other.EffectType) return false;
      if(!targetUnitIds_.Equals(other.targetUnitIds_)) return false;
      if (AbilityInstanceId != other.AbilityInstanceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Same scheme as the other messages: seed 1, XOR per non-default field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) hash ^= EffectType.GetHashCode();
      hash ^= targetUnitIds_.GetHashCode();
      if (AbilityInstanceId != 0) hash ^= AbilityInstanceId.GetHashCode();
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
    /// Fields 1 to 4 in order, each omitted at its default; the list writes one entry per element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        output.WriteRawTag(16);
        output.WriteEnum((int) EffectType);
      }
      targetUnitIds_.WriteTo(output, _repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Sums one tag byte plus payload per written scalar, plus the list's own size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectType != global::SpellEffectMessages.EffectType.Damage) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EffectType);
      }
      size += targetUnitIds_.CalculateSize(_repeated_targetUnitIds_codec);
      if (AbilityInstanceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AbilityInstanceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends the other instance's target ids after this instance's own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectTrigger other) {
      if (other == null) {
        return;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectType != global::SpellEffectMessages.EffectType.Damage) {
        EffectType = other.EffectType;
      }
      targetUnitIds_.Add(other.targetUnitIds_);
      if (other.AbilityInstanceId != 0) {
        AbilityInstanceId = other.AbilityInstanceId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A second EffectId tag in the input overwrites the first; ids accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectId = input.ReadInt32();
            break;
          }
          case 16: {
            EffectType = (global::SpellEffectMessages.EffectType) input.ReadEnum();
            break;
          }
          case 26: {
            targetUnitIds_.AddEntriesFrom(input, _repeated_targetUnitIds_codec);
            break;
          }
          case 32: {
            AbilityInstanceId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  
  public sealed partial class SpellInfo : pb::IMessage<SpellInfo> {
    /// <summary>
    /// Static data for one spell: SpellId, Cooldown, CastTime, TargettingRadius as single floats,
    /// plus Level and ManaCost as ints.
    /// </summary>
    private static readonly pb::MessageParser<SpellInfo> _parser = new pb::MessageParser<SpellInfo>(() => new SpellInfo());
    private pb::UnknownFieldSet _unknownFields;
    public const int SpellIdFieldNumber = 1;
    private int spellId_;
    public const int CooldownFieldNumber = 2;
    /// <summary>
    /// The float fields count as unset only at 0F; any other value, including NaN, is written.
    /// </summary>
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
      // Index 9 in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Every field is a value type, so the copy needs no cloning apart from the unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellInfo(SpellInfo other) : this() {
      spellId_ = other.spellId_;
      cooldown_ = other.cooldown_;
      castTime_ = other.castTime_;
      targettingRadius_ = other.targettingRadius_;
      level_ = other.level_;
      manaCost_ = other.manaCost_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellInfo Clone() {
      return new SpellInfo(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpellInfo);
    }

    /// <summary>
    /// The three floats use the bitwise comparer, so equality follows exact bit patterns rather
    /// than ==.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpellInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SpellId != other.SpellId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cooldown, other.Cooldown)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CastTime, other.CastTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TargettingRadius, other.TargettingRadius)) return false;
      if (Level != other.Level) return false;
      if (ManaCost != other.ManaCost) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Hashes the floats with the same bitwise comparer Equals uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SpellId != 0) hash ^= SpellId.GetHashCode();
      if (Cooldown != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cooldown);
      if (CastTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CastTime);
      if (TargettingRadius != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TargettingRadius);
      if (Level != 0) hash ^= Level.GetHashCode();
      if (ManaCost != 0) hash ^= ManaCost.GetHashCode();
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
    /// Tags 21, 29 and 37 are fields 2, 3 and 4 with wire type 5, each followed by four float
    /// bytes; 40 and 48 are varint tags for Level and ManaCost.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SpellId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SpellId);
      }
      if (Cooldown != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Cooldown);
      }
      if (CastTime != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(CastTime);
      }
      if (TargettingRadius != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(TargettingRadius);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (ManaCost != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ManaCost);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// For example, SpellId 1, Cooldown 2.5 and Level 3 give 2 + 5 + 2 = 9 bytes, as each float is
    /// a one-byte tag plus four data bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SpellId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpellId);
      }
      if (Cooldown != 0F) {
        size += 1 + 4;
      }
      if (CastTime != 0F) {
        size += 1 + 4;
      }
      if (TargettingRadius != 0F) {
        size += 1 + 4;
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (ManaCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ManaCost);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Zero values in the other instance never overwrite: merging Cooldown 0 leaves this instance's
    /// Cooldown as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpellInfo other) {
      if (other == null) {
        return;
      }
      if (other.SpellId != 0) {
        SpellId = other.SpellId;
      }
      if (other.Cooldown != 0F) {
        Cooldown = other.Cooldown;
      }
      if (other.CastTime != 0F) {
        CastTime = other.CastTime;
      }
      if (other.TargettingRadius != 0F) {
        TargettingRadius = other.TargettingRadius;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.ManaCost != 0) {
        ManaCost = other.ManaCost;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Float cases read exactly four bytes; int cases read a varint that may span up to ten bytes
    /// for negative values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            SpellId = input.ReadInt32();
            break;
          }
          case 21: {
            Cooldown = input.ReadFloat();
            break;
          }
          case 29: {
            CastTime = input.ReadFloat();
            break;
          }
          case 37: {
            TargettingRadius = input.ReadFloat();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            ManaCost = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed partial class SpellModifyHPMessage : pb::IMessage<SpellModifyHPMessage> {
    /// <summary>
    /// Reports a hit-point change for one unit or player: a string id, HitPoints, DamageTaken and
    /// an IsPlayer flag.
    /// </summary>
    private static readonly pb::MessageParser<SpellModifyHPMessage> _parser = new pb::MessageParser<SpellModifyHPMessage>(() => new SpellModifyHPMessage());
    private pb::UnknownFieldSet _unknownFields;
    public const int UnitPlayerIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and is kept non-null by the setter's check.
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
      // Index 10, the last entry in the descriptor's message list.
      get { return global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellModifyHPMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The string reference is copied, which is enough for an immutable string; the other fields
    /// are values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellModifyHPMessage(SpellModifyHPMessage other) : this() {
      unitPlayerId_ = other.unitPlayerId_;
      hitPoints_ = other.hitPoints_;
      damageTaken_ = other.damageTaken_;
      isPlayer_ = other.isPlayer_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpellModifyHPMessage Clone() {
      return new SpellModifyHPMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnitPlayerId {
      get { return unitPlayerId_; }
      set {
        // Throws ArgumentNullException on null, so UnitPlayerId.Length is always safe to read.
        unitPlayerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpellModifyHPMessage);
    }

    /// <summary>
    /// The ids compare ordinally; the ints and the bool compare by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpellModifyHPMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UnitPlayerId != other.UnitPlayerId) return false;
      if (HitPoints != other.HitPoints) return false;
      if (DamageTaken != other.DamageTaken) return false;
      if (IsPlayer != other.IsPlayer) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An empty id, zero ints and a false flag add nothing to the seed of 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UnitPlayerId.Length != 0) hash ^= UnitPlayerId.GetHashCode();
      if (HitPoints != 0) hash ^= HitPoints.GetHashCode();
      if (DamageTaken != 0) hash ^= DamageTaken.GetHashCode();
      if (IsPlayer != false) hash ^= IsPlayer.GetHashCode();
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
    /// Tag 10 is (1 &lt;&lt; 3) | 2 for the string. HitPoints 0 is not written, so a receiver
    /// cannot tell zero hit points from a missing value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UnitPlayerId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UnitPlayerId);
      }
      if (HitPoints != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HitPoints);
      }
      if (DamageTaken != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DamageTaken);
      }
      if (IsPlayer != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsPlayer);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// A negative DamageTaken or HitPoints takes ten varint bytes, giving 11 for the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UnitPlayerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnitPlayerId);
      }
      if (HitPoints != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HitPoints);
      }
      if (DamageTaken != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DamageTaken);
      }
      if (IsPlayer != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A HitPoints of 0 in the other instance is skipped, so merging into an existing instance
    /// keeps the old HitPoints instead of setting it to zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpellModifyHPMessage other) {
      if (other == null) {
        return;
      }
      if (other.UnitPlayerId.Length != 0) {
        UnitPlayerId = other.UnitPlayerId;
      }
      if (other.HitPoints != 0) {
        HitPoints = other.HitPoints;
      }
      if (other.DamageTaken != 0) {
        DamageTaken = other.DamageTaken;
      }
      if (other.IsPlayer != false) {
        IsPlayer = other.IsPlayer;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A parse into a fresh instance leaves absent fields at "", 0 and false; parsing into a used
    /// instance keeps whatever those fields already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 carries the id; assigning through the setter keeps the not-null rule.
          case 10: {
            UnitPlayerId = input.ReadString();
            break;
          }
          case 16: {
            HitPoints = input.ReadInt32();
            break;
          }
          case 24: {
            DamageTaken = input.ReadInt32();
            break;
          }
          case 32: {
            IsPlayer = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
