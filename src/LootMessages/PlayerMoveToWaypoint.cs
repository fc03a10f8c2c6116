/*
 * Carries a character identifier string and an integer waypoint identifier for a move-to-waypoint
 * message, and converts them to and from the protobuf wire format. MergeFrom(CodedInputStream)
 * reads field 1 as a string and field 2 as a varint int32, and saves any other field in
 * _unknownFields, which WriteTo appends after the known fields. An empty string and zero count as
 * unset in every member: they are not written, not counted by CalculateSize, not hashed and not
 * copied by MergeFrom(PlayerMoveToWaypoint). As a result, the two fields can be set or left unset
 * independently.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace LootMessages {
    public sealed class PlayerMoveToWaypoint : Google.Protobuf.IMessage<PlayerMoveToWaypoint> {
        private static readonly Google.Protobuf.MessageParser<PlayerMoveToWaypoint> _parser = new Google.Protobuf.MessageParser<PlayerMoveToWaypoint>(() => new PlayerMoveToWaypoint());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<PlayerMoveToWaypoint> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get { return global::LootMessages.LootMessagesReflection.Descriptor.MessageTypes[21]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public PlayerMoveToWaypoint() {
            
        }

        [DebuggerNonUserCode]
        public PlayerMoveToWaypoint(PlayerMoveToWaypoint other) : this() {
            // One field is a string and the other an int, so copying them directly already gives
            // the clone its own values; only the unknown fields need cloning.
            characterId_ = other.characterId_;
            waypointId_ = other.waypointId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public PlayerMoveToWaypoint Clone() {
            return new PlayerMoveToWaypoint(this);
        }

        /// <summary>Field number for the "characterId" field.</summary>
        public const int CharacterIdFieldNumber = 1;
        private string characterId_ = "";
        [DebuggerNonUserCode]
        public string CharacterId {
            get { return characterId_; }
            set {
                // Rejects null with an ArgumentNullException so CharacterId.Length can be read
                // elsewhere without a null check.
                characterId_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "waypointId" field.</summary>
        public const int WaypointIdFieldNumber = 2;
        private int waypointId_;
        [DebuggerNonUserCode]
        public int WaypointId {
            get { return waypointId_; }
            set {
                waypointId_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as PlayerMoveToWaypoint);
        }

        [DebuggerNonUserCode]
        public bool Equals(PlayerMoveToWaypoint other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are compared in declaration order and the first difference returns false; the
            // unknown fields must also match.
            if (CharacterId != other.CharacterId) return false;
            if (WaypointId != other.WaypointId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (CharacterId.Length != 0) hash ^= CharacterId.GetHashCode();
            if (WaypointId != 0) hash ^= WaypointId.GetHashCode();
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
            if (CharacterId.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(CharacterId);
            }
            if (WaypointId != 0) {
                // Tag 16 is field 2 with wire type 0 (varint), that is (2 << 3) | 0.
                output.WriteRawTag(16);
                output.WriteInt32(WaypointId);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (CharacterId.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(CharacterId);
            }
            if (WaypointId != 0) {
                // ComputeInt32Size follows the varint length. WaypointId 300 takes 2 bytes, so
                // this adds 3. A negative id is sign-extended to 64 bits and takes 10 bytes, so it
                // adds 11.
                size += 1 + CodedOutputStream.ComputeInt32Size(WaypointId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PlayerMoveToWaypoint other) {
            if (other == null) {
                return;
            }
            // Each field is merged on its own: an empty CharacterId or a zero WaypointId in other
            // leaves this instance's value in place, so merging cannot reset either field to its
            // default.
            if (other.CharacterId.Length != 0) {
                CharacterId = other.CharacterId;
            }
            if (other.WaypointId != 0) {
                WaypointId = other.WaypointId;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Tags other than 10 and 16 are stored with their payload and written back
                        // by WriteTo; this includes a known field number arriving with an
                        // unexpected wire type, since that produces a different tag.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        CharacterId = input.ReadString();
                        break;
                    }
                    case 16: {
                        // A zero read here still sets WaypointId, but because zero is the unset
                        // value it will not be written back out.
                        WaypointId = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
