/*
 * Defines four protobuf message types for clan events. A status response carries an error code,
 * two token counts, two optional timestamps, a tier and a claim flag. A reward-claim request has
 * no fields. A claim response holds an error code and a list of items, and a chest pairs a token
 * threshold with a list of chest rewards. MergeFrom(CodedInputStream) fills fields by wire tag,
 * WriteTo emits only non-default fields in field-number order, and CalculateSize must predict
 * exactly the bytes WriteTo produces. Unrecognised tags are kept in _unknownFields and written
 * back out, so a read-then-write round trip preserves them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ClanMessages {

  #region Messages

  /// <summary>
  /// Scalar fields treat zero, false or ErrorCode.Success as unset, while the two Timestamp fields
  /// use null. So only the timestamps can tell an absent value from one that is present but holds
  /// the default.
  /// </summary>
  public sealed class ClanEventStatusResponse : pb::IMessage<ClanEventStatusResponse> {
    /// <summary>
    /// The shared parser's factory builds a fresh instance for every parse, so parsed messages
    /// never share field state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ClanEventStatusResponse> _parser = new pb::MessageParser<ClanEventStatusResponse>(() => new ClanEventStatusResponse());
    /// <summary>
    /// Stays null until an unrecognised tag is read or another message's unknown fields are merged
    /// in. Every use either checks for null first or goes through the static UnknownFieldSet
    /// helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ClanEventStatusResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 37 is this message's position in the file descriptor's MessageTypes list. The four
      // classes here use 37 to 40 in sequence, so each index must stay aligned with that list.
      get { return global::ClanMessages.ClanMessagesReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventStatusResponse() {
    }

    /// <summary>
    /// Scalars and the enum are copied by value and each Timestamp is cloned, so editing a
    /// timestamp on the copy leaves the source untouched. A null timestamp stays null rather than
    /// becoming an empty one, which keeps Equals true between copy and source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventStatusResponse(ClanEventStatusResponse other) : this() {
      error_ = other.error_;
      tokens_ = other.tokens_;
      playerTokens_ = other.playerTokens_;
      thisEventEndTime_ = other.thisEventEndTime_ != null ? other.thisEventEndTime_.Clone() : null;
      nextEventStartTime_ = other.nextEventStartTime_ != null ? other.nextEventStartTime_.Clone() : null;
      tier_ = other.tier_;
      canClaimPreviousRewards_ = other.canClaimPreviousRewards_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventStatusResponse Clone() {
      return new ClanEventStatusResponse(this);
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 1;
    /// <summary>
    /// Starts at Success, which WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads
    /// all treat as not set and skip.
    /// </summary>
    private global::CommonMessages.ErrorCode error_ = global::CommonMessages.ErrorCode.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CommonMessages.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "Tokens" field.</summary>
    public const int TokensFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset, so a Tokens value of 0 is never written and reads back as 0 only
    /// because that is the default.
    /// </summary>
    private int tokens_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Tokens {
      get { return tokens_; }
      set {
        tokens_ = value;
      }
    }

    /// <summary>Field number for the "PlayerTokens" field.</summary>
    public const int PlayerTokensFieldNumber = 3;
    private int playerTokens_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PlayerTokens {
      get { return playerTokens_; }
      set {
        playerTokens_ = value;
      }
    }

    /// <summary>Field number for the "ThisEventEndTime" field.</summary>
    public const int ThisEventEndTimeFieldNumber = 4;
    /// <summary>
    /// Null means not set. The getter returns the stored instance itself, so mutating the returned
    /// Timestamp changes this message directly.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp thisEventEndTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ThisEventEndTime {
      get { return thisEventEndTime_; }
      set {
        thisEventEndTime_ = value;
      }
    }

    /// <summary>Field number for the "NextEventStartTime" field.</summary>
    public const int NextEventStartTimeFieldNumber = 5;
    private global::Google.Protobuf.WellKnownTypes.Timestamp nextEventStartTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Google.Protobuf.WellKnownTypes.Timestamp NextEventStartTime {
      get { return nextEventStartTime_; }
      set {
        nextEventStartTime_ = value;
      }
    }

    /// <summary>Field number for the "Tier" field.</summary>
    public const int TierFieldNumber = 6;
    private int tier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Tier {
      get { return tier_; }
      set {
        tier_ = value;
      }
    }

    /// <summary>Field number for the "CanClaimPreviousRewards" field.</summary>
    public const int CanClaimPreviousRewardsFieldNumber = 7;
    /// <summary>
    /// False is the unset value. When true it costs exactly two bytes on the wire: one tag byte and
    /// one value byte.
    /// </summary>
    private bool canClaimPreviousRewards_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool CanClaimPreviousRewards {
      get { return canClaimPreviousRewards_; }
      set {
        canClaimPreviousRewards_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ClanEventStatusResponse);
    }

    /// <summary>
    /// Compares fields in declaration order, then the unknown fields. Timestamps go through
    /// object.Equals, so a null timestamp on one side and an empty Timestamp on the other count as
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ClanEventStatusResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      if (Tokens != other.Tokens) return false;
      if (PlayerTokens != other.PlayerTokens) return false;
      if (!object.Equals(ThisEventEndTime, other.ThisEventEndTime)) return false;
      if (!object.Equals(NextEventStartTime, other.NextEventStartTime)) return false;
      if (Tier != other.Tier) return false;
      if (CanClaimPreviousRewards != other.CanClaimPreviousRewards) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so equal messages
      // always hash alike and a fresh instance hashes to 1. Because XOR cancels, Tokens 5 with
      // PlayerTokens 5 also gives 5 ^ 5 = 0 and a final 1; Equals settles such collisions.
      int hash = 1;
      if (Error != global::CommonMessages.ErrorCode.Success) hash ^= Error.GetHashCode();
      if (Tokens != 0) hash ^= Tokens.GetHashCode();
      if (PlayerTokens != 0) hash ^= PlayerTokens.GetHashCode();
      if (thisEventEndTime_ != null) hash ^= ThisEventEndTime.GetHashCode();
      if (nextEventStartTime_ != null) hash ^= NextEventStartTime.GetHashCode();
      if (Tier != 0) hash ^= Tier.GetHashCode();
      if (CanClaimPreviousRewards != false) hash ^= CanClaimPreviousRewards.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Builds JSON text for logging and debugging through the library's diagnostic formatter;
      // this text is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order and skips default-valued ones, so a fresh instance
    /// writes zero bytes unless it holds unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Error != global::CommonMessages.ErrorCode.Success) {
        // Each raw tag is (field number << 3) | wire type. 8, 16, 24, 48 and 56 are fields 1, 2,
        // 3, 6 and 7 as varints; 34 is (4 << 3) | 2 and 42 is (5 << 3) | 2, both length-delimited.
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
      if (Tokens != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Tokens);
      }
      if (PlayerTokens != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerTokens);
      }
      // Presence is decided by the backing field being non-null, not by its content. An empty
      // Timestamp is still written as tag 34 followed by a zero length.
      if (thisEventEndTime_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ThisEventEndTime);
      }
      if (nextEventStartTime_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(NextEventStartTime);
      }
      if (Tier != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Tier);
      }
      if (CanClaimPreviousRewards != false) {
        output.WriteRawTag(56);
        output.WriteBool(CanClaimPreviousRewards);
      }
      // Unknown fields are written after all known fields, wherever they appeared in the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror WriteTo branch for branch or the length prefixes written by enclosing messages
      // would be wrong. Each leading 1 is the tag, because tags 8 to 56 all fit in a single varint
      // byte.
      int size = 0;
      if (Error != global::CommonMessages.ErrorCode.Success) {
        // ComputeEnumSize sizes the varint of the numeric value; a negative value costs 10 bytes
        // because negative int32 values are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (Tokens != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tokens);
      }
      if (PlayerTokens != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerTokens);
      }
      if (thisEventEndTime_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its body, matching
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ThisEventEndTime);
      }
      if (nextEventStartTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NextEventStartTime);
      }
      if (Tier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tier);
      }
      if (CanClaimPreviousRewards != false) {
        // A bool is always one varint byte, so this field adds exactly 2 when true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ClanEventStatusResponse other) {
      if (other == null) {
        return;
      }
      if (other.Error != global::CommonMessages.ErrorCode.Success) {
        Error = other.Error;
      }
      if (other.Tokens != 0) {
        Tokens = other.Tokens;
      }
      if (other.PlayerTokens != 0) {
        PlayerTokens = other.PlayerTokens;
      }
      if (other.thisEventEndTime_ != null) {
        // Creates the target Timestamp only when needed and merges into it rather than taking the
        // source's reference, so the two messages never share one Timestamp object.
        if (thisEventEndTime_ == null) {
          thisEventEndTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ThisEventEndTime.MergeFrom(other.ThisEventEndTime);
      }
      if (other.nextEventStartTime_ != null) {
        if (nextEventStartTime_ == null) {
          nextEventStartTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        NextEventStartTime.MergeFrom(other.NextEventStartTime);
      }
      if (other.Tier != 0) {
        Tier = other.Tier;
      }
      if (other.CanClaimPreviousRewards != false) {
        CanClaimPreviousRewards = other.CanClaimPreviousRewards;
      }
      // Adds the source's unknown fields to this message's set, creating the set if this message
      // had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Loops until ReadTag returns 0, which marks the end of the input or of the current length
    /// limit. A field seen twice keeps the later value, so two tag-16 entries of 3 and then 9 leave
    /// Tokens at 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with a different
            // wire type, is stored in _unknownFields instead of raising an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw int is cast without a range check, so an ErrorCode value the enum does not
            // name is still kept and written back by WriteTo.
            error_ = (global::CommonMessages.ErrorCode) input.ReadEnum();
            break;
          }
          case 16: {
            Tokens = input.ReadInt32();
            break;
          }
          case 24: {
            PlayerTokens = input.ReadInt32();
            break;
          }
          case 34: {
            // A second tag-34 record merges into the existing Timestamp rather than replacing it,
            // per protobuf's rule for singular embedded messages.
            if (thisEventEndTime_ == null) {
              thisEventEndTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(thisEventEndTime_);
            break;
          }
          case 42: {
            if (nextEventStartTime_ == null) {
              nextEventStartTime_ = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(nextEventStartTime_);
            break;
          }
          case 48: {
            Tier = input.ReadInt32();
            break;
          }
          case 56: {
            CanClaimPreviousRewards = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields, so a fresh instance serialises to zero bytes. Anything read into it lands
  /// in _unknownFields and is written back unchanged.
  /// </summary>
  public sealed class ClaimClanEventRewardRequest : pb::IMessage<ClaimClanEventRewardRequest> {
    private static readonly pb::MessageParser<ClaimClanEventRewardRequest> _parser = new pb::MessageParser<ClaimClanEventRewardRequest>(() => new ClaimClanEventRewardRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ClaimClanEventRewardRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ClanMessages.ClanMessagesReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardRequest(ClaimClanEventRewardRequest other) : this() {
      // The unknown fields are the only state this type has, so they are all the copy carries.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardRequest Clone() {
      return new ClaimClanEventRewardRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ClaimClanEventRewardRequest);
    }

    /// <summary>
    /// With no declared fields, two instances are equal exactly when their unknown field sets are
    /// equal, so two fresh instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ClaimClanEventRewardRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // A fresh instance has no unknown fields and therefore hashes to 1.
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Returns 0 for a fresh instance, matching WriteTo writing nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ClaimClanEventRewardRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Every tag takes the default branch, since this message names no fields of its own.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Pairs an error code with an ordered list of reward items. The list is always present, though
  /// it may be empty.
  /// </summary>
  public sealed class ClaimClanEventRewardResponse : pb::IMessage<ClaimClanEventRewardResponse> {
    private static readonly pb::MessageParser<ClaimClanEventRewardResponse> _parser = new pb::MessageParser<ClaimClanEventRewardResponse>(() => new ClaimClanEventRewardResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ClaimClanEventRewardResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ClanMessages.ClanMessagesReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardResponse(ClaimClanEventRewardResponse other) : this() {
      error_ = other.error_;
      // RepeatedField.Clone yields a separate list, so adding or removing rewards on the copy
      // leaves the source's list as it was.
      rewards_ = other.rewards_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClaimClanEventRewardResponse Clone() {
      return new ClaimClanEventRewardResponse(this);
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 1;
    private global::CommonMessages.ErrorCode error_ = global::CommonMessages.ErrorCode.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::CommonMessages.ErrorCode Error {
      get { return error_; }
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "Rewards" field.</summary>
    public const int RewardsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18, that is (2 &lt;&lt; 3) | 2 for a length-delimited entry. The
    /// same codec drives reading, writing and sizing, which keeps the three consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::CommonMessages.Item> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(18, global::CommonMessages.Item.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so it is never null. Callers change its contents in
    /// place rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::CommonMessages.Item> rewards_ = new pbc::RepeatedField<global::CommonMessages.Item>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::CommonMessages.Item> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ClaimClanEventRewardResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ClaimClanEventRewardResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Error != other.Error) return false;
      // RepeatedField equality checks the count and then the elements in order, so the same items
      // in a different order make the messages unequal.
      if(!rewards_.Equals(other.rewards_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Error != global::CommonMessages.ErrorCode.Success) hash ^= Error.GetHashCode();
      // Unlike the scalar fields, the list's hash is mixed in unconditionally, even when the list
      // is empty.
      hash ^= rewards_.GetHashCode();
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
      if (Error != global::CommonMessages.ErrorCode.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Error);
      }
      // Writes each item as its own tag-18 record with a length prefix; an empty list adds nothing
      // to the output.
      rewards_.WriteTo(output, _repeated_rewards_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Error != global::CommonMessages.ErrorCode.Success) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      // Sizes every item as tag byte plus length prefix plus body, the same way WriteTo emits
      // them.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ClaimClanEventRewardResponse other) {
      if (other == null) {
        return;
      }
      if (other.Error != global::CommonMessages.ErrorCode.Success) {
        Error = other.Error;
      }
      // Appends the source's items after the existing ones rather than replacing the list, so
      // merging a response with 3 rewards into one with 2 leaves 5.
      rewards_.Add(other.rewards_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            error_ = (global::CommonMessages.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 record adds one item, so items keep the order in which they arrive on
            // the wire.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a token threshold with a list of chest reward entries. It follows the same layout as
  /// ClaimClanEventRewardResponse, with an int field where that message has the error code.
  /// </summary>
  public sealed class ClanEventChest : pb::IMessage<ClanEventChest> {
    private static readonly pb::MessageParser<ClanEventChest> _parser = new pb::MessageParser<ClanEventChest>(() => new ClanEventChest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ClanEventChest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ClanMessages.ClanMessagesReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventChest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventChest(ClanEventChest other) : this() {
      tokensRequired_ = other.tokensRequired_;
      // Gives the copy its own list, so adding or removing entries on either message does not
      // affect the other.
      chestRewards_ = other.chestRewards_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ClanEventChest Clone() {
      return new ClanEventChest(this);
    }

    /// <summary>Field number for the "TokensRequired" field.</summary>
    public const int TokensRequiredFieldNumber = 1;
    private int tokensRequired_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TokensRequired {
      get { return tokensRequired_; }
      set {
        tokensRequired_ = value;
      }
    }

    /// <summary>Field number for the "ChestRewards" field.</summary>
    public const int ChestRewardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, shared by reading, writing and
    /// sizing.
    /// </summary>
    private static readonly pb::FieldCodec<global::ShopMessages.ChestRewards> _repeated_chestRewards_codec
        = pb::FieldCodec.ForMessage(18, global::ShopMessages.ChestRewards.Parser);
    private readonly pbc::RepeatedField<global::ShopMessages.ChestRewards> chestRewards_ = new pbc::RepeatedField<global::ShopMessages.ChestRewards>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ShopMessages.ChestRewards> ChestRewards {
      get { return chestRewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ClanEventChest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ClanEventChest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // TokensRequired is compared first, then the reward lists element by element in order, then
      // the unknown fields.
      if (TokensRequired != other.TokensRequired) return false;
      if(!chestRewards_.Equals(other.chestRewards_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // TokensRequired enters the hash only when non-zero, while the reward list always
      // contributes.
      if (TokensRequired != 0) hash ^= TokensRequired.GetHashCode();
      hash ^= chestRewards_.GetHashCode();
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
      // A TokensRequired of 0 is omitted, so a reader cannot tell an explicit 0 from an unset
      // value.
      if (TokensRequired != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TokensRequired);
      }
      chestRewards_.WriteTo(output, _repeated_chestRewards_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (TokensRequired != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TokensRequired);
      }
      size += chestRewards_.CalculateSize(_repeated_chestRewards_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ClanEventChest other) {
      if (other == null) {
        return;
      }
      if (other.TokensRequired != 0) {
        TokensRequired = other.TokensRequired;
      }
      // Appends rather than replaces, so merging never removes entries already in this chest.
      chestRewards_.Add(other.chestRewards_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Negative values are accepted as read. ReadInt32 decodes the varint the writer
            // sign-extended and truncates it back to 32 bits.
            TokensRequired = input.ReadInt32();
            break;
          }
          case 18: {
            chestRewards_.AddEntriesFrom(input, _repeated_chestRewards_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
