/*
 * Carries one integer waypoint identifier for a teleport request and converts it to and from the
 * protobuf wire format. The static parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it by reading field 1 as a varint int32 and keeping other
 * fields in _unknownFields for WriteTo to re-emit. Zero is the unset value, so a request for
 * waypoint 0 writes no bytes for the field and cannot be told apart from an empty message after
 * parsing.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace LootMessages {
    public sealed class PlayerRequestTeleportToWaypoint : Google.Protobuf.IMessage<PlayerRequestTeleportToWaypoint> {
        private static readonly Google.Protobuf.MessageParser<PlayerRequestTeleportToWaypoint> _parser = new Google.Protobuf.MessageParser<PlayerRequestTeleportToWaypoint>(() => new PlayerRequestTeleportToWaypoint());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<PlayerRequestTeleportToWaypoint> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Looks up this message's schema by its position in the reflection descriptor's
            // message list.
            get { return global::LootMessages.LootMessagesReflection.Descriptor.MessageTypes[22]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public PlayerRequestTeleportToWaypoint() {
            
        }

        [DebuggerNonUserCode]
        public PlayerRequestTeleportToWaypoint(PlayerRequestTeleportToWaypoint other) : this() {
            // An int copies by value, so only the unknown fields need an explicit clone.
            waypointId_ = other.waypointId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public PlayerRequestTeleportToWaypoint Clone() {
            return new PlayerRequestTeleportToWaypoint(this);
        }

        /// <summary>Field number for the "waypointId" field.</summary>
        public const int WaypointIdFieldNumber = 1;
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
            return Equals(other as PlayerRequestTeleportToWaypoint);
        }

        [DebuggerNonUserCode]
        public bool Equals(PlayerRequestTeleportToWaypoint other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (WaypointId != other.WaypointId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // A zero id contributes nothing, so a default instance hashes to 1, matching the way
            // zero is treated as absent elsewhere.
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
            if (WaypointId != 0) {
                // Tag 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0.
                output.WriteRawTag(8);
                output.WriteInt32(WaypointId);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (WaypointId != 0) {
                // For WaypointId 5 this is 1 tag byte + 1 varint byte = 2; the count must match
                // what WriteTo emits.
                size += 1 + CodedOutputStream.ComputeInt32Size(WaypointId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PlayerRequestTeleportToWaypoint other) {
            if (other == null) {
                return;
            }
            // A zero in other is treated as unset and leaves the current WaypointId in place, so
            // merging can change the id but never reset it to zero.
            if (other.WaypointId != 0) {
                WaypointId = other.WaypointId;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; each iteration
            // consumes exactly one field.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        WaypointId = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }
}
