/*
 * Carries one optional two-dimensional destination for a hero movement request and converts it to
 * and from the protobuf wire format. The static parser builds an empty instance and fills it
 * through MergeFrom(CodedInputStream). That method reads field 1 into destination_ and keeps every
 * unrecognized field in _unknownFields, which WriteTo emits after destination_, so those fields
 * survive a parse and re-send. CalculateSize must agree with WriteTo byte for byte. Equals,
 * GetHashCode, Clone and MergeFrom(BattleMoveHeroRequest) all treat a null destination_ as the
 * field being absent.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace LootMessages {
    public sealed class BattleMoveHeroRequest : Google.Protobuf.IMessage<BattleMoveHeroRequest> {
        private static readonly Google.Protobuf.MessageParser<BattleMoveHeroRequest> _parser = new Google.Protobuf.MessageParser<BattleMoveHeroRequest>(() => new BattleMoveHeroRequest());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<BattleMoveHeroRequest> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Resolves this type's schema by its position in the reflection descriptor's message
            // list, so the index must stay in step with where this message sits in that list.
            get { return global::LootMessages.LootMessagesReflection.Descriptor.MessageTypes[19]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroRequest() {
            
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroRequest(BattleMoveHeroRequest other) : this() {
            // Clones the submessage rather than sharing it, so changing the copy's Destination
            // afterwards leaves the source untouched; a null stays null.
            destination_ = other.destination_ != null ? other.destination_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public BattleMoveHeroRequest Clone() {
            return new BattleMoveHeroRequest(this);
        }

        /// <summary>Field number for the "destination" field.</summary>
        public const int DestinationFieldNumber = 1;
        private global::CommonMessages.Vector2 destination_;
        [DebuggerNonUserCode]
        public global::CommonMessages.Vector2 Destination {
            get { return destination_; }
            set {
                destination_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as BattleMoveHeroRequest);
        }

        [DebuggerNonUserCode]
        public bool Equals(BattleMoveHeroRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals copes with either side being null, so an unset destination only equals
            // another unset one, and set destinations compare by Vector2's own equality.
            if (!object.Equals(Destination, other.Destination)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (destination_ != null) hash ^= Destination.GetHashCode();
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
            if (destination_ != null) {
                // Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2;
                // when destination_ is null nothing is written, which is how an unset field is
                // signalled.
                output.WriteRawTag(10);
                output.WriteMessage(Destination);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (destination_ != null) {
                // One byte for tag 10 plus what ComputeMessageSize returns, which covers both the
                // length prefix and the nested message's bytes.
                size += 1 + CodedOutputStream.ComputeMessageSize(Destination);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(BattleMoveHeroRequest other) {
            if (other == null) {
                return;
            }
            // A set destination in other is merged field by field into this one instead of
            // replacing it, with an empty Vector2 created first if this side has none; an unset
            // destination in other changes nothing.
            if (other.destination_ != null) {
                if (destination_ == null) {
                    destination_ = new global::CommonMessages.Vector2();
                }
                Destination.MergeFrom(other.Destination);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Tags other than 10 are stored with their payload so WriteTo can emit
                        // them again.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        if (destination_ == null) {
                            destination_ = new global::CommonMessages.Vector2();
                        }
                        // If tag 10 appears more than once, each occurrence merges into the same
                        // destination_, as protobuf requires for message fields.
                        input.ReadMessage(destination_);
                        break;
                    }
                }
            }
        }
    }
}
