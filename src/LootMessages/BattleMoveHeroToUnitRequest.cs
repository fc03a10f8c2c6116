/*
 * Carries a single string identifying a unit for a hero movement request and converts it to and
 * from the protobuf wire format. Parsing goes through the static parser into
 * MergeFrom(CodedInputStream), which assigns field 1 through the null-checking UnitPlayerId setter
 * and keeps other fields in _unknownFields for WriteTo to re-emit. An empty string is the unset
 * value: WriteTo, CalculateSize, GetHashCode and MergeFrom(BattleMoveHeroToUnitRequest) all skip
 * it, so a default instance serializes to zero bytes.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace LootMessages {
    public sealed class BattleMoveHeroToUnitRequest : Google.Protobuf.IMessage<BattleMoveHeroToUnitRequest> {
        private static readonly Google.Protobuf.MessageParser<BattleMoveHeroToUnitRequest> _parser = new Google.Protobuf.MessageParser<BattleMoveHeroToUnitRequest>(() => new BattleMoveHeroToUnitRequest());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<BattleMoveHeroToUnitRequest> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::LootMessages.LootMessagesReflection.Descriptor.MessageTypes[20]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroToUnitRequest() {
            
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroToUnitRequest(BattleMoveHeroToUnitRequest other) : this() {
            // Strings are immutable, so copying the reference is enough to give the copy an
            // independent value for this field.
            unitPlayerId_ = other.unitPlayerId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroToUnitRequest Clone() {
            return new BattleMoveHeroToUnitRequest(this);
        }

        /// <summary>Field number for the "unitPlayerId" field.</summary>
        public const int UnitPlayerIdFieldNumber = 1;
        private string unitPlayerId_ = "";
        [DebuggerNonUserCode]
        public string UnitPlayerId {
            get { return unitPlayerId_; }
            set {
                // Null is refused with an ArgumentNullException, which keeps the empty string as
                // the only unset value and lets other members read Length without a null check.
                unitPlayerId_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as BattleMoveHeroToUnitRequest);
        }

        [DebuggerNonUserCode]
        public bool Equals(BattleMoveHeroToUnitRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (UnitPlayerId != other.UnitPlayerId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Skipping the empty string keeps the hash of a default instance at 1; equal messages
            // still hash equally because Equals compares the same values.
            if (UnitPlayerId.Length != 0) hash ^= UnitPlayerId.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (UnitPlayerId.Length != 0) {
                // Tag 10 is field 1 with wire type 2 (length-delimited); WriteString then emits a
                // varint byte length followed by the UTF-8 bytes.
                output.WriteRawTag(10);
                output.WriteString(UnitPlayerId);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (UnitPlayerId.Length != 0) {
                // For example, UnitPlayerId "abc" gives 1 tag byte + 1 length byte + 3 data bytes
                // = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(UnitPlayerId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(BattleMoveHeroToUnitRequest other) {
            if (other == null) {
                return;
            }
            // Merging cannot clear the field: an empty string in other leaves the current value,
            // while a non-empty one overwrites it.
            if (other.UnitPlayerId.Length != 0) {
                UnitPlayerId = other.UnitPlayerId;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        // A repeated tag 10 overwrites the earlier value, so the last occurrence
                        // wins.
                        UnitPlayerId = input.ReadString();
                        break;
                    }
                }
            }
        }
    }
}
