#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ClanMessages {

  /// <summary>Holder for reflection information generated from clan_messages.proto</summary>
  public static class ClanMessagesReflection {
    #region Descriptor
    /// <summary>File descriptor for clan_messages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor stored. Because the CLR runs that
      // constructor before this getter can execute, callers never see the field unset. If building
      // the descriptor threw, every access here throws TypeInitializationException instead of
      // returning a partial result.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, inside the static constructor, and only read afterwards through
    /// Descriptor. All reflection over the messages listed below goes through this object: field
    /// lookup by name, message and field metadata, and descriptor-based formatting.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor once, under its own type-initialization lock, so concurrent
    /// first readers of Descriptor all wait for a single build rather than racing. The work happens
    /// in three steps: decode the embedded bytes, load the dependency descriptors, then link both
    /// to the generated CLR types. The order is forced because FromGeneratedCode needs the bytes
    /// and the resolved dependencies as inputs.
    /// </summary>
    static ClanMessagesReflection() {
      // The concatenated pieces form one Base64 string. Splitting it into short literals only
      // keeps the lines short; the decoded result is the same single byte array. Any changed,
      // missing or extra character corrupts the serialized descriptor, which shows up either as a
      // FormatException from Convert.FromBase64String or as a parse or validation failure in
      // FromGeneratedCode. Either way the failure surfaces as a type-initialization error on the
      // first access to Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNjbGFuX21lc3NhZ2VzLnByb3RvEgRsb290Ggxjb21tb24ucHJvdG8aE3No",
            "b3BfbWVzc2FnZXMucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAu",
            "cHJvdG8inAIKCkNsYW5NZW1iZXISEAoIcGxheWVySWQYASABKAkSDgoGY2xh",
            "bklkGAIgASgJEg4KBnJvbGVJZBgDIAEoBRISCgpwbGF5ZXJOYW1lGAQgASgJ",
            "EhYKDmZhY2Vib29rVXNlcklkGAUgASgJEg4KBnVzZXJJZBgGIAEoCRIOCgZ6",
            "b25lSWQYByABKAUSEAoIaXNPbmxpbmUYCCABKAgSJAocY3VycmVudENsYW5F",
            "dmVudENvbnRyaWJ1dGlvbhgJIAEoBRIkChxhbGx0aW1lQ2xhbkV2ZW50Q29u",
            "dHJpYnV0aW9uGAogASgFEjIKDmxhc3RPbmxpbmVUaW1lGAsgASgLMhouZ29v",
            "Z2xlLnByb3RvYnVmLlRpbWVzdGFtcCJ5CgRDbGFuEg4KBmNsYW5JZBgBIAEo",
            "CRITCgtjbGFuQ3Jlc3RJZBgCIAEoBRIQCghjbGFuTmFtZRgDIAEoCRIXCg9j",
            "bGFuRGVzY3JpcHRpb24YBCABKAkSIQoZY2xhblJvbGVQZXJtc1ByaW9yaXR5",
            "TGlzdBgFIAMoBSJLCghDbGFuRGF0YRIYCgRDbGFuGAEgASgLMgoubG9vdC5D",
            "bGFuEiUKC2NsYW5NZW1iZXJzGAIgAygLMhAubG9vdC5DbGFuTWVtYmVyIlMK",
            "EUNyZWF0ZUNsYW5SZXF1ZXN0EhMKC2NsYW5DcmVzdElkGAEgASgFEhAKCGNs",
            "YW5OYW1lGAIgASgJEhcKD2NsYW5EZXNjcmlwdGlvbhgDIAEoCSJOChJDcmVh",
            "dGVDbGFuUmVzcG9uc2USGAoEY2xhbhgBIAEoCzIKLmxvb3QuQ2xhbhIeCgVF",
            "cnJvchgCIAEoDjIPLmxvb3QuRXJyb3JDb2RlIiMKEURlbGV0ZUNsYW5SZXF1",
            "ZXN0Eg4KBmNsYW5JZBgBIAEoCSI0ChJEZWxldGVDbGFuUmVzcG9uc2USHgoF",
            "RXJyb3IYASABKA4yDy5sb290LkVycm9yQ29kZSJnChVVcGRhdGVDbGFuRGF0",
            "YVJlcXVlc3QSDgoGY2xhbklkGAEgASgJEhMKC2NsYW5DcmVzdElkGAIgASgF",
            "EhAKCGNsYW5OYW1lGAMgASgJEhcKD2NsYW5EZXNjcmlwdGlvbhgEIAEoCSJS",
            "ChZVcGRhdGVDbGFuRGF0YVJlc3BvbnNlEhgKBGNsYW4YASABKAsyCi5sb290",
            "LkNsYW4SHgoFZXJyb3IYAiABKA4yDy5sb290LkVycm9yQ29kZSIkChJHZXRD",
            "bGFuRGF0YVJlcXVlc3QSDgoGY2xhbklkGAEgASgJIlcKE0dldENsYW5EYXRh",
            "UmVzcG9uc2USIAoIY2xhbkRhdGEYASABKAsyDi5sb290LkNsYW5EYXRhEh4K",
            "BWVycm9yGAIgASgOMg8ubG9vdC5FcnJvckNvZGUiMQofR2V0Q2xhbkRhdGFX",
            "aXRob3V0TWVtYmVyUmVxdWVzdBIOCgZjbGFuSWQYASABKAkiZAogR2V0Q2xh",
            "bkRhdGFXaXRob3V0TWVtYmVyUmVzcG9uc2USIAoIY2xhbkRhdGEYASABKAsy",
            "Di5sb290LkNsYW5EYXRhEh4KBWVycm9yGAIgASgOMg8ubG9vdC5FcnJvckNv",
            "ZGUiMAoaR2V0TXVsdGlwbGVDbGFuRGF0YVJlcXVlc3QSEgoKY2xhbklkTGlz",
            "dBgBIAMoCSJjChtHZXRNdWx0aXBsZUNsYW5EYXRhUmVzcG9uc2USJAoMY2xh",
            "bkRhdGFMaXN0GAEgAygLMg4ubG9vdC5DbGFuRGF0YRIeCgVlcnJvchgCIAEo",
            "DjIPLmxvb3QuRXJyb3JDb2RlIiEKD0pvaW5DbGFuUmVxdWVzdBIOCgZjbGFu",
            "SWQYASABKAkiMgoQSm9pbkNsYW5SZXNwb25zZRIeCgVlcnJvchgBIAEoDjIP",
            "Lmxvb3QuRXJyb3JDb2RlIi0KF1NlYXJjaENsYW5CeU5hbWVSZXF1ZXN0EhIK",
            "CnNlYXJjaFRlcm0YASABKAkiQAoYU2VhcmNoQ2xhbkJ5TmFtZVJlc3BvbnNl",
            "EiQKDGNsYW5EYXRhTGlzdBgBIAMoCzIOLmxvb3QuQ2xhbkRhdGEiFwoVR2V0",
            "Q2xhbnNNZW1iZXJSZXF1ZXN0Il4KFkdldENsYW5zTWVtYmVyUmVzcG9uc2US",
            "JAoKY2xhbk1lbWJlchgBIAEoCzIQLmxvb3QuQ2xhbk1lbWJlchIeCgVlcnJv",
            "chgCIAEoDjIPLmxvb3QuRXJyb3JDb2RlIjwKHUdldE11bHRpcGxlQ2xhbnNN",
            "ZW1iZXJSZXF1ZXN0EhsKE2NsYW5NZW1iZXJQbGF5ZXJJZHMYASADKAkiZgoe",
            "R2V0TXVsdGlwbGVDbGFuc01lbWJlclJlc3BvbnNlEiQKCmNsYW5NZW1iZXIY",
            "ASADKAsyEC5sb290LkNsYW5NZW1iZXISHgoFZXJyb3IYAiABKA4yDy5sb290",
            "LkVycm9yQ29kZSJIChtDaGFuZ2VDbGFuTWVtYmVyUm9sZVJlcXVlc3QSFgoO",
            "bWVtYmVyUGxheWVySWQYASABKAkSEQoJbmV3Um9sZUlkGAIgASgFIj4KHENo",
            "YW5nZUNsYW5NZW1iZXJSb2xlUmVzcG9uc2USHgoFZXJyb3IYASABKA4yDy5s",
            "b290LkVycm9yQ29kZSISChBMZWF2ZUNsYW5SZXF1ZXN0IjMKEUxlYXZlQ2xh",
            "blJlc3BvbnNlEh4KBWVycm9yGAEgASgOMg8ubG9vdC5FcnJvckNvZGUiTgoZ",
            "S2lja01lbWJlckZyb21DbGFuUmVxdWVzdBIWCg5tZW1iZXJQbGF5ZXJJZBgB",
            "IAEoCRIZChFiYW5VbnRpbFRpbWVzdGFtcBgCIAEoAyI8ChpLaWNrTWVtYmVy",
            "RnJvbUNsYW5SZXNwb25zZRIeCgVlcnJvchgBIAEoDjIPLmxvb3QuRXJyb3JD",
            "b2RlIjQKGlVuYmFuTWVtYmVyRnJvbUNsYW5SZXF1ZXN0EhYKDm1lbWJlclBs",
            "YXllcklkGAEgASgJIj0KG1VuYmFuTWVtYmVyRnJvbUNsYW5SZXNwb25zZRIe",
            "CgVlcnJvchgBIAEoDjIPLmxvb3QuRXJyb3JDb2RlIh0KG0dldEJhbm5lZENs",
            "YW5NZW1iZXJzUmVxdWVzdCJlChdCYW5uZWRDbGFuTWVtYmVyRGV0YWlscxIW",
            "Cg5iYW5uZWRQbGF5ZXJJZBgBIAEoCRIXCg9iYW5uaW5nUGxheWVySWQYAiAB",
            "KAkSGQoRYmFuVW50aWxUaW1lc3RhbXAYAyABKAMifgocR2V0QmFubmVkQ2xh",
            "bk1lbWJlcnNSZXNwb25zZRI+ChdiYW5uZWRDbGFuTWVtYmVyRGV0YWlscxgB",
            "IAMoCzIdLmxvb3QuQmFubmVkQ2xhbk1lbWJlckRldGFpbHMSHgoFZXJyb3IY",
            "AiABKA4yDy5sb290LkVycm9yQ29kZSI2ChRQbGF5ZXJMZWZ0Q2xhblVwZGF0",
            "ZRIOCgZ1c2VySWQYASABKAkSDgoGY2xhbklkGAIgASgJIlcKD0NsYW5Ub2tl",
            "blVwZGF0ZRIOCgZ0b2tlbnMYASABKAUSEgoKcHJvZ3Jlc3NJZBgCIAEoCRIQ",
            "CghwbGF5ZXJJZBgDIAEoCRIOCgZjbGFuSWQYBCABKAkiKAoWQ2xhbkV2ZW50",
            "U3RhdHVzUmVxdWVzdBIOCgZjbGFuSWQYASABKAki/AEKF0NsYW5FdmVudFN0",
            "YXR1c1Jlc3BvbnNlEh4KBWVycm9yGAEgASgOMg8ubG9vdC5FcnJvckNvZGUS",
            "DgoGdG9rZW5zGAIgASgFEhQKDHBsYXllclRva2VucxgDIAEoBRI0ChB0aGlz",
            "RXZlbnRFbmRUaW1lGAQgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBI2ChJuZXh0RXZlbnRTdGFydFRpbWUYBSABKAsyGi5nb29nbGUucHJvdG9i",
            "dWYuVGltZXN0YW1wEgwKBHRpZXIYBiABKAUSHwoXY2FuQ2xhaW1QcmV2aW91",
            "c1Jld2FyZHMYByABKAgiHQobQ2xhaW1DbGFuRXZlbnRSZXdhcmRSZXF1ZXN0",
            "IlsKHENsYWltQ2xhbkV2ZW50UmV3YXJkUmVzcG9uc2USHgoFZXJyb3IYASAB",
            "KA4yDy5sb290LkVycm9yQ29kZRIbCgdyZXdhcmRzGAIgAygLMgoubG9vdC5J",
            "dGVtIlIKDkNsYW5FdmVudENoZXN0EhYKDnRva2Vuc1JlcXVpcmVkGAEgASgF",
            "EigKDGNoZXN0UmV3YXJkcxgCIAMoCzISLmxvb3QuQ2hlc3RSZXdhcmRzIhYK",
            "FENsYW5FdmVudERhdGFSZXF1ZXN0IuoBChVDbGFuRXZlbnREYXRhUmVzcG9u",
            "c2USHgoFZXJyb3IYASABKA4yDy5sb290LkVycm9yQ29kZRIYChBhY3RpdmVR",
            "dWVzdFR5cGVzGAIgAygFEkkKD2V4cGVjdGVkUmV3YXJkcxgDIAMoCzIwLmxv",
            "b3QuQ2xhbkV2ZW50RGF0YVJlc3BvbnNlLkV4cGVjdGVkUmV3YXJkc0VudHJ5",
            "GkwKFEV4cGVjdGVkUmV3YXJkc0VudHJ5EgsKA2tleRgBIAEoBRIjCgV2YWx1",
            "ZRgCIAEoCzIULmxvb3QuQ2xhbkV2ZW50Q2hlc3Q6AjgBQjcKGGNvbS5taWdo",
            "dHliZWFyZ2FtZXMubG9vdEIMQ2xhbk1lc3NhZ2VzqgIMQ2xhbk1lc3NhZ2Vz",
            "YgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CommonMessages.CommonReflection.Descriptor, global::ShopMessages.ShopMessagesReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanMember), global::ClanMessages.ClanMember.Parser, new[]{ "PlayerId", "ClanId", "RoleId", "PlayerName", "FacebookUserId", "UserId", "ZoneId", "IsOnline", "CurrentClanEventContribution", "AlltimeClanEventContribution", "LastOnlineTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.Clan), global::ClanMessages.Clan.Parser, new[]{ "ClanId", "ClanCrestId", "ClanName", "ClanDescription", "ClanRolePermsPriorityList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanData), global::ClanMessages.ClanData.Parser, new[]{ "Clan", "ClanMembers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.CreateClanRequest), global::ClanMessages.CreateClanRequest.Parser, new[]{ "ClanCrestId", "ClanName", "ClanDescription" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.CreateClanResponse), global::ClanMessages.CreateClanResponse.Parser, new[]{ "Clan", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.DeleteClanRequest), global::ClanMessages.DeleteClanRequest.Parser, new[]{ "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.DeleteClanResponse), global::ClanMessages.DeleteClanResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.UpdateClanDataRequest), global::ClanMessages.UpdateClanDataRequest.Parser, new[]{ "ClanId", "ClanCrestId", "ClanName", "ClanDescription" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.UpdateClanDataResponse), global::ClanMessages.UpdateClanDataResponse.Parser, new[]{ "Clan", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClanDataRequest), global::ClanMessages.GetClanDataRequest.Parser, new[]{ "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClanDataResponse), global::ClanMessages.GetClanDataResponse.Parser, new[]{ "ClanData", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClanDataWithoutMemberRequest), global::ClanMessages.GetClanDataWithoutMemberRequest.Parser, new[]{ "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClanDataWithoutMemberResponse), global::ClanMessages.GetClanDataWithoutMemberResponse.Parser, new[]{ "ClanData", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetMultipleClanDataRequest), global::ClanMessages.GetMultipleClanDataRequest.Parser, new[]{ "ClanIdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetMultipleClanDataResponse), global::ClanMessages.GetMultipleClanDataResponse.Parser, new[]{ "ClanDataList", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.JoinClanRequest), global::ClanMessages.JoinClanRequest.Parser, new[]{ "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.JoinClanResponse), global::ClanMessages.JoinClanResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.SearchClanByNameRequest), global::ClanMessages.SearchClanByNameRequest.Parser, new[]{ "SearchTerm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.SearchClanByNameResponse), global::ClanMessages.SearchClanByNameResponse.Parser, new[]{ "ClanDataList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClansMemberRequest), global::ClanMessages.GetClansMemberRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetClansMemberResponse), global::ClanMessages.GetClansMemberResponse.Parser, new[]{ "ClanMember", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetMultipleClansMemberRequest), global::ClanMessages.GetMultipleClansMemberRequest.Parser, new[]{ "ClanMemberPlayerIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetMultipleClansMemberResponse), global::ClanMessages.GetMultipleClansMemberResponse.Parser, new[]{ "ClanMember", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ChangeClanMemberRoleRequest), global::ClanMessages.ChangeClanMemberRoleRequest.Parser, new[]{ "MemberPlayerId", "NewRoleId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ChangeClanMemberRoleResponse), global::ClanMessages.ChangeClanMemberRoleResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.LeaveClanRequest), global::ClanMessages.LeaveClanRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.LeaveClanResponse), global::ClanMessages.LeaveClanResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.KickMemberFromClanRequest), global::ClanMessages.KickMemberFromClanRequest.Parser, new[]{ "MemberPlayerId", "BanUntilTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.KickMemberFromClanResponse), global::ClanMessages.KickMemberFromClanResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.UnbanMemberFromClanRequest), global::ClanMessages.UnbanMemberFromClanRequest.Parser, new[]{ "MemberPlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.UnbanMemberFromClanResponse), global::ClanMessages.UnbanMemberFromClanResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetBannedClanMembersRequest), global::ClanMessages.GetBannedClanMembersRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.BannedClanMemberDetails), global::ClanMessages.BannedClanMemberDetails.Parser, new[]{ "BannedPlayerId", "BanningPlayerId", "BanUntilTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.GetBannedClanMembersResponse), global::ClanMessages.GetBannedClanMembersResponse.Parser, new[]{ "BannedClanMemberDetails", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.PlayerLeftClanUpdate), global::ClanMessages.PlayerLeftClanUpdate.Parser, new[]{ "UserId", "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanTokenUpdate), global::ClanMessages.ClanTokenUpdate.Parser, new[]{ "Tokens", "ProgressId", "PlayerId", "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanEventStatusRequest), global::ClanMessages.ClanEventStatusRequest.Parser, new[]{ "ClanId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanEventStatusResponse), global::ClanMessages.ClanEventStatusResponse.Parser, new[]{ "Error", "Tokens", "PlayerTokens", "ThisEventEndTime", "NextEventStartTime", "Tier", "CanClaimPreviousRewards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClaimClanEventRewardRequest), global::ClanMessages.ClaimClanEventRewardRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClaimClanEventRewardResponse), global::ClanMessages.ClaimClanEventRewardResponse.Parser, new[]{ "Error", "Rewards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanEventChest), global::ClanMessages.ClanEventChest.Parser, new[]{ "TokensRequired", "ChestRewards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanEventDataRequest), global::ClanMessages.ClanEventDataRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ClanMessages.ClanEventDataResponse), global::ClanMessages.ClanEventDataResponse.Parser, new[]{ "Error", "ActiveQuestTypes", "ExpectedRewards" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
