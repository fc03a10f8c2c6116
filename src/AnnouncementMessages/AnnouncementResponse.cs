/*
 * Holds a list of Announcement messages plus an ErrorCode result, and converts it to and from the
 * protocol buffer wire format. Parsing runs through Parser and MergeFrom(CodedInputStream), and
 * writing runs through CalculateSize and WriteTo. Both paths use tag 10 for each announcement and
 * tag 8000 for the response code. Unrecognised fields are kept and written back out. Success, the
 * default response, is left off the wire, out of the hash and out of merges.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AnnouncementMessages {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AnnouncementResponse : pb::IMessage<AnnouncementResponse> {
    /// <summary>
    /// Each parse starts from a fresh empty instance made by this factory, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<AnnouncementResponse> _parser = new pb::MessageParser<AnnouncementResponse>(() => new AnnouncementResponse());
    /// <summary>
    /// Stays null until MergeFrom meets a tag it does not handle, so writing, sizing and hashing
    /// check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AnnouncementResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 picks the third message type in the reflection descriptor, so it must stay in step
      // with the declaration order there.
      get { return global::AnnouncementMessages.AnnouncementMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnouncementResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnouncementResponse(AnnouncementResponse other) : this() {
      // The list is cloned so the copy and the source can add or remove entries independently.
      announcements_ = other.announcements_.Clone();
      response_ = other.response_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AnnouncementResponse Clone() {
      return new AnnouncementResponse(this);
    }

    /// <summary>Field number for the "announcements" field.</summary>
    public const int AnnouncementsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::AnnouncementMessages.Announcement> _repeated_announcements_codec
        = pb::FieldCodec.ForMessage(10, global::AnnouncementMessages.Announcement.Parser);
    private readonly pbc::RepeatedField<global::AnnouncementMessages.Announcement> announcements_ = new pbc::RepeatedField<global::AnnouncementMessages.Announcement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::AnnouncementMessages.Announcement> Announcements {
      get { return announcements_; }
    }

    /// <summary>Field number for the "response" field.</summary>
    public const int ResponseFieldNumber = 1000;
    private global::CommonMessages.ErrorCode response_ = global::CommonMessages.ErrorCode.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CommonMessages.ErrorCode Response {
      get { return response_; }
      set {
        response_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AnnouncementResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AnnouncementResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Elements are compared in order, so the same announcements in a different order do not
      // count as equal.
      if(!announcements_.Equals(other.announcements_)) return false;
      if (Response != other.Response) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= announcements_.GetHashCode();
      // Skipping the default keeps the hash the same as for a message where Response was never
      // set.
      if (Response != global::CommonMessages.ErrorCode.Success) hash ^= Response.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      announcements_.WriteTo(output, _repeated_announcements_codec);
      if (Response != global::CommonMessages.ErrorCode.Success) {
        // These bytes are the varint of 8000, which is field 1000 with wire type 0. Since 8000 is
        // 62*128 + 64, the low group 64 gets the continuation bit (192), and 62 follows.
        output.WriteRawTag(192, 62);
        output.WriteEnum((int) Response);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += announcements_.CalculateSize(_repeated_announcements_codec);
      if (Response != global::CommonMessages.ErrorCode.Success) {
        // The 2 counts the two-byte tag that WriteTo emits; the enum value itself is sized as a
        // varint.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Response);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AnnouncementResponse other) {
      if (other == null) {
        return;
      }
      // Announcements from other are appended after the existing ones rather than replacing them.
      announcements_.Add(other.announcements_);
      // A Success in other never overwrites a non-Success value here, because Success cannot be
      // told apart from unset.
      if (other.Response != global::CommonMessages.ErrorCode.Success) {
        Response = other.Response;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. A repeated tag 8000 overwrites
      // response_, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            announcements_.AddEntriesFrom(input, _repeated_announcements_codec);
            break;
          }
          case 8000: {
            // The integer is cast without a range check, so a number that ErrorCode does not
            // define is kept as that number.
            response_ = (global::CommonMessages.ErrorCode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
