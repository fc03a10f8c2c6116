#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace LootMessages {

  /// <summary>Holder for reflection information generated from loot_messages.proto</summary>
  public static class LootMessagesReflection {

    #region Descriptor
    /// <summary>
    /// Written only in the static constructor and never reassigned afterwards. Because the CLR runs
    /// that constructor before any static member is touched, readers never see it unset. If
    /// construction throws, every later access to the class fails with a
    /// TypeInitializationException instead of returning null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the same FileDescriptor instance on every call. Its message and enum lists come from
    /// the serialized bytes, in the order they were declared there. Each entry carries the CLR type
    /// and parser that were paired with it in the table passed to FromGeneratedCode.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No locking is needed here because the CLR guarantees the static constructor runs exactly
      // once, with thread-safe type initialization, before this getter can execute.
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per AppDomain, on first use of any static member of this class. Building the
    /// descriptor here, rather than lazily in the getter, is what makes the plain field read in the
    /// getter safe. A failure anywhere in this body, such as bad Base64, mismatched dependencies or
    /// a table that does not line up with the serialized types, surfaces as a
    /// TypeInitializationException wrapping the original error.
    /// </summary>
    static LootMessagesReflection() {
      // The serialized descriptor is split into many string literals and joined with string.Concat
      // before decoding, so the pieces must stay in their current order and none may be altered.
      // Any character outside the Base64 alphabet, or a wrong total length, makes
      // Convert.FromBase64String throw a FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNsb290X21lc3NhZ2VzLnByb3RvEgRsb290Ggxjb21tb24ucHJvdG8aG3Nw",
            "ZWxsX2VmZmVjdF9tZXNzYWdlcy5wcm90bxoTc2tpbl9tZXNzYWdlcy5wcm90",
            "bxoZZ29vZ2xlL3Byb3RvYnVmL2FueS5wcm90byJQChBMb290TWVzc2FnZUV2",
            "ZW50EhUKDWNvcnJlbGF0aW9uSWQYASABKAkSJQoHbWVzc2FnZRgCIAEoCzIU",
            "Lmdvb2dsZS5wcm90b2J1Zi5Bbnki+gEKEFVuaXRTcGF3bk1lc3NhZ2USEAoI",
            "UGxheWVySWQYASABKAkSHwoIUG9zaXRpb24YAiABKAsyDS5sb290LlZlY3Rv",
            "cjMSDgoGVHlwZUlkGAMgASgFEhAKCFJvdGF0aW9uGAQgASgCEhAKCElzUGxh",
            "eWVyGAUgASgIEg4KBkhlYWx0aBgGIAEoBRISCgpBdHRhY2tUaW1lGAcgASgC",
            "EhAKCENhc3RUaW1lGAggASgCEhIKClNpemVSYWRpdXMYCSABKAISDgoGSXNI",
            "ZXJvGAogASgIEiUKBHNraW4YCyADKAsyFy5sb290LlNraW5JbnZlbnRvcnlJ",
            "dGVtIk0KGFBsYXllclJlcXVlc3RNb3ZlTWVzc2FnZRIfCghQb3NpdGlvbhgB",
            "IAEoCzINLmxvb3QuVmVjdG9yMxIQCghQbGF5ZXJJZBgCIAEoCSI8ChlQbGF5",
            "ZXJDYW1lcmFVcGRhdGVNZXNzYWdlEh8KCFBvc2l0aW9uGAEgASgLMg0ubG9v",
            "dC5WZWN0b3IzIpABChdQbGF5ZXJDcmV3VXBkYXRlTWVzc2FnZRIOCgZDcmV3",
            "SWQYASABKAkSHwoIUG9zaXRpb24YAiABKAsyDS5sb290LlZlY3RvcjMSEAoI",
            "Um90YXRpb24YAyABKAISIgoJVW5pdFN0YXRlGAQgASgOMg8ubG9vdC5Vbml0",
            "U3RhdGUSDgoGWm9uZUlkGAUgASgFIikKF0NyZXdSZXF1ZXN0U3Bhd25NZXNz",
            "YWdlEg4KBkNyZXdJZBgBIAEoCSIrChlDcmV3UmVxdWVzdERlc3Bhd25NZXNz",
            "YWdlEg4KBkNyZXdJZBgBIAEoCSKQAwoRV29ybGRTcGF3bk1lc3NhZ2USEAoI",
            "UGxheWVySWQYASABKAkSJgoLTG9hZG91dERhdGEYAiABKAsyES5sb290Lkxv",
            "YWRvdXREYXRhEh8KCFBvc2l0aW9uGAQgASgLMg0ubG9vdC5WZWN0b3IzEhAK",
            "CFJvdGF0aW9uGAUgASgCEhAKCElzUGxheWVyGAYgASgIEhIKClBsYXllck5h",
            "bWUYCCABKAkSEgoKU2l6ZVJhZGl1cxgJIAEoAhIgCghDcmV3VHlwZRgLIAEo",
            "DjIOLmxvb3QuQ3Jld1R5cGUSEQoJV29ybGRUeXBlGAwgASgFEh4KBVN0YXRl",
            "GA0gASgOMg8ubG9vdC5Vbml0U3RhdGUSKwoLQmF0dGxlU3RhdGUYDiABKA4y",
            "Fi5sb290LldvcmxkQmF0dGxlU3RhdGUSDQoFU3BlZWQYDyABKAISDQoFTGV2",
            "ZWwYECABKAUSDQoFSXNEZXYYESABKAgSJQoEc2tpbhgSIAMoCzIXLmxvb3Qu",
            "U2tpbkludmVudG9yeUl0ZW0iJwoTV29ybGREZXNwYXduTWVzc2FnZRIQCghQ",
            "bGF5ZXJJZBgBIAEoCSJ/ChBXb3JsZE1vdmVNZXNzYWdlEhAKCFBsYXllcklk",
            "GAEgASgJEh8KCFBvc2l0aW9uGAIgASgLMg0ubG9vdC5WZWN0b3IzEhAKCFJv",
            "dGF0aW9uGAMgASgCEhEKCVRpbWVTdGFtcBgGIAEoAxITCgtmb3JjZVVwZGF0",
            "ZRgEIAEoCCJLChdXb3JsZFN0YXRlQ2hhbmdlTWVzc2FnZRIQCghQbGF5ZXJJ",
            "ZBgBIAEoCRIeCgVzdGF0ZRgCIAEoDjIPLmxvb3QuVW5pdFN0YXRlIl4KHVdv",
            "cmxkQmF0dGxlU3RhdGVDaGFuZ2VNZXNzYWdlEhAKCFBsYXllcklkGAEgASgJ",
            "EisKC0JhdHRsZVN0YXRlGAIgASgOMhYubG9vdC5Xb3JsZEJhdHRsZVN0YXRl",
            "IssBChFVbml0QXR0YWNrTWVzc2FnZRISCgpBdHRhY2tlcklkGAEgASgJEhAK",
            "CFRhcmdldElkGAIgASgJEhcKD1Byb2plY3RpbGVTcGVlZBgDIAEoAhIeChZQ",
            "cm9qZWN0aWxlU3BsYXNoUmFkaXVzGAQgASgCEhsKE0lzUHJvamVjdGlsZVNl",
            "ZWtpbmcYBSABKAgSEAoIQ2FzdFRpbWUYBiABKAISEgoKQXR0YWNrVGltZRgH",
            "IAEoAhIUCgxJc0Rhc2hBdHRhY2sYCCABKAgiJgoSVW5pdERlc3Bhd25NZXNz",
            "YWdlEhAKCFBsYXllcklkGAEgASgJInEKFUJhdHRsZVVuaXRNb3ZlTWVzc2Fn",
            "ZRIQCghQbGF5ZXJJZBgBIAEoCRIfCghQb3NpdGlvbhgCIAEoCzINLmxvb3Qu",
            "VmVjdG9yMxIQCghSb3RhdGlvbhgDIAEoAhITCgtNb3ZlbWVudE1vZBgEIAEo",
            "AiJ/ChVCYXR0bGVVbml0Q2FzdEFiaWxpdHkSEAoIUGxheWVySWQYASABKAkS",
            "HwoIUG9zaXRpb24YAiABKAsyDS5sb290LlZlY3RvcjMSEQoJQWJpbGl0eUlk",
            "GAMgASgFEhAKCENhc3RUaW1lGAQgASgCEg4KBlJhZGl1cxgFIAEoAiJKChZV",
            "bml0U3RhdGVDaGFuZ2VNZXNzYWdlEhAKCFBsYXllcklkGAEgASgJEh4KBVN0",
            "YXRlGAIgASgOMg8ubG9vdC5Vbml0U3RhdGUibQoVVW5pdFRvb2tEYW1hZ2VN",
            "ZXNzYWdlEhQKDFVuaXRQbGF5ZXJJZBgBIAEoCRIWCg5Tb3VyY2VQbGF5ZXJJ",
            "ZBgCIAEoCRIRCglIaXRQb2ludHMYAyABKAUSEwoLRGFtYWdlVGFrZW4YBCAB",
            "KAUiUQoQQ2FzdFNwZWxsTWVzc2FnZRIPCgdTcGVsbElkGAEgASgFEhAKCER1",
            "cmF0aW9uGAIgASgCEhoKElRhcmdldFVuaXRQbGF5ZXJJZBgDIAMoCSI7ChVC",
            "YXR0bGVNb3ZlSGVyb1JlcXVlc3QSIgoLZGVzdGluYXRpb24YASABKAsyDS5s",
            "b290LlZlY3RvcjIiMwobQmF0dGxlTW92ZUhlcm9Ub1VuaXRSZXF1ZXN0EhQK",
            "DFVuaXRQbGF5ZXJJZBgBIAEoCSI/ChRQbGF5ZXJNb3ZlVG9XYXlwb2ludBIT",
            "CgtDaGFyYWN0ZXJJZBgBIAEoCRISCgpXYXlwb2ludElkGAIgASgFIjUKH1Bs",
            "YXllclJlcXVlc3RUZWxlcG9ydFRvV2F5cG9pbnQSEgoKV2F5cG9pbnRJZBgB",
            "IAEoBSI1Ch1QbGF5ZXJSZXF1ZXN0VGVsZXBvcnRUb0ZyaWVuZBIUCgxGcmll",
            "bmRVc2VySWQYASABKAkimAEKJVBsYXllclJlcXVlc3RUZWxlcG9ydFRvRnJp",
            "ZW5kUmVzcG9uc2USDgoGWm9uZUlkGAEgASgFEhAKCFB1YmxpY0lwGAIgASgJ",
            "EhYKDlNvdXJjZVBsYXllcklkGAMgASgJEhQKDFRhcmdldFVzZXJJZBgEIAEo",
            "CRIfCgVFcnJvchjoByABKA4yDy5sb290LkVycm9yQ29kZSIqChhab25lV2F5",
            "cG9pbnRzRGF0YVJlcXVlc3QSDgoGWm9uZUlkGAEgASgFIk4KGFpvbmVXYXlw",
            "b2ludHNEYXRhTWVzc2FnZRIOCgZab25lSWQYASABKAUSEwoLV2F5cG9pbnRJ",
            "ZHMYAiADKAUSDQoFSXNQdnAYAyABKAgiJQoQVGltZVN5bmNSZXNwb25zZRIR",
            "CglUaW1lU3RhbXAYASABKAMivQEKGUJhdHRsZVJvb21DcmVhdGVkUmVzcG9u",
            "c2USDgoGUm9vbUlkGAEgASgJEiAKBlBsYXllchgCIAEoCzIQLmxvb3QuQmF0",
            "dGxlQ3JldxIiCghPcHBvbmVudBgDIAEoCzIQLmxvb3QuQmF0dGxlQ3JldxIV",
            "Cg1TZXJ2ZXJBZGRyZXNzGAQgASgJEhIKClNlcnZlclBvcnQYBSABKAUSHwoF",
            "RXJyb3IY6AcgASgOMg8ubG9vdC5FcnJvckNvZGUiNwoTQmF0dGxlU3RhcnRS",
            "ZXNwb25zZRIRCglDb3VudGRvd24YASABKAUSDQoFRXJyb3IYAiABKAkiJAoT",
            "QmF0dGxlU3Bhd25SZXNwb25zZRINCgVFcnJvchgBIAEoCSI0ChNCYXR0bGVV",
            "bml0VHlwZUNvdW50Eg4KBlR5cGVJZBgBIAEoBRINCgVDb3VudBgCIAEoBSLr",
            "AQoUQmF0dGxlUmVzdWx0UmVzcG9uc2USEQoJSXNWaWN0b3J5GAEgASgIEkQK",
            "DURlYWRVbml0Q291bnQYAiADKAsyLS5sb290LkJhdHRsZVJlc3VsdFJlc3Bv",
            "bnNlLkRlYWRVbml0Q291bnRFbnRyeRIaCgZhd2FyZHMYAyADKAsyCi5sb290",
            "Lkl0ZW0SDQoFRXJyb3IYByABKAkaTwoSRGVhZFVuaXRDb3VudEVudHJ5EgsK",
            "A2tleRgBIAEoBRIoCgV2YWx1ZRgCIAEoCzIZLmxvb3QuQmF0dGxlVW5pdFR5",
            "cGVDb3VudDoCOAEiXAoQQmF0dGxlTWFuYVVwZGF0ZRIQCghQbGF5ZXJJZBgB",
            "IAEoCRIMCgRNYW5hGAIgASgCEhYKDk1hbmFSZWdlblNwZWVkGAMgASgCEhAK",
            "CElzUGxheWVyGAQgASgIIlUKFVdvcmxkQ2hhbGxlbmdlTWVzc2FnZRISCgpB",
            "dHRhY2tlcklkGAEgASgJEhIKCkRlZmVuZGVySWQYAiABKAkSFAoMVGltZVRv",
            "QWNjZXB0GAMgASgCIjMKFldvcmxkQ2hhbGxlbmdlUmVzcG9uc2USGQoRaXNB",
            "Y2NlcHRDaGFsbGVuZ2UYASABKAgiZQoUV29ybGRDaGFsbGVuZ2VSZXN1bHQS",
            "EgoKQXR0YWNrZXJJZBgBIAEoCRISCgpEZWZlbmRlcklkGAIgASgJEiUKBlJl",
            "c3VsdBgDIAEoDjIVLmxvb3QuQ2hhbGxlbmdlUmVzdWx0ImYKEEJhdHRsZVBs",
            "YXllckluZm8SIAoHU3BlbGxJZBgBIAMoCzIPLmxvb3QuU3BlbGxJbmZvEgwK",
            "BE1hbmEYAiABKAISDwoHTWF4TWFuYRgDIAEoBRIRCglNYW5hUmVnZW4YBCAB",
            "KAIiOwoLQmF0dGxlRnJhbWUSLAoOQmF0dGxlTWVzc2FnZXMYASADKAsyFC5n",
            "b29nbGUucHJvdG9idWYuQW55IroBCgxCYXR0bGVSZXBsYXkSOgoMQmF0dGxl",
            "RnJhbWVzGAEgAygLMiQubG9vdC5CYXR0bGVSZXBsYXkuQmF0dGxlRnJhbWVz",
            "RW50cnkSEgoKRnJhbWVDb3VudBgCIAEoBRISCgpGcmFtZVNwZWVkGAMgASgC",
            "GkYKEUJhdHRsZUZyYW1lc0VudHJ5EgsKA2tleRgBIAEoBRIgCgV2YWx1ZRgC",
            "IAEoCzIRLmxvb3QuQmF0dGxlRnJhbWU6AjgBIsUBCgpCYXR0bGVDcmV3Eg4K",
            "BlVzZXJJZBgBIAEoCRINCgVOcGNJZBgCIAEoBRIQCghQbGF5ZXJJZBgDIAEo",
            "CRIiCgdMb2Fkb3V0GAQgASgLMhEubG9vdC5Mb2Fkb3V0RGF0YRINCgVJc05w",
            "YxgFIAEoCBIMCgROYW1lGAYgASgJEg0KBUlzQm90GAcgASgIEiUKBHNraW4Y",
            "CCADKAsyFy5sb290LlNraW5JbnZlbnRvcnlJdGVtEg8KB1BhcnR5SWQYCSAB",
            "KAUihAEKDENyZWF0ZUJhdHRsZRIhCgdQbGF5ZXJzGAEgAygLMhAubG9vdC5C",
            "YXR0bGVDcmV3EhUKDUNvcnJlbGF0aW9uSWQYAiABKAkSDgoGWm9uZUlkGAMg",
            "ASgFEhIKCklzVHV0b3JpYWwYBCABKAgSFgoOc291cmNlSG9zdG5hbWUYBSAB",
            "KAkiJwoUQmF0dGxlVGltZU91dE1lc3NhZ2USDwoHVGltZU91dBgBIAEoAiIX",
            "ChVSZXRyZWF0UmVxdWVzdE1lc3NhZ2UiEQoPVGltZVN5bmNSZXF1ZXN0IigK",
            "EldvcmxkQmF0dGxlUmVxdWVzdBISCgpPcHBvbmVudElkGAEgASgJIjUKE1dv",
            "cmxkQmF0dGxlUmVzcG9uc2USHgoFZXJyb3IYASABKA4yDy5sb290LkVycm9y",
            "Q29kZSJMChVCYXR0bGVTaG93ZG93blN0YXJ0ZWQSHgoFZXJyb3IYASABKA4y",
            "Dy5sb290LkVycm9yQ29kZRITCgtzZWNvbmRzTGVmdBgCIAEoBSIUChJCYXR0",
            "bGVTdGFydFJlcXVlc3QiMgoQQmF0dGxlQXR0YWNrVW5pdBIeChZzZWxlY3Rl",
            "ZFVuaXRQbGF5ZXJzSWRzGAEgAygJIhYKFFJldHVyblRvV29ybGRSZXF1ZXN0",
            "Ii0KEExlYWRlcmJvYXJkRW50cnkSCgoCSWQYASABKAkSDQoFU2NvcmUYAiAB",
            "KAMifwoPTGVhZGVyYm9hcmREYXRhEgsKA0tleRgBIAEoCRIRCglTdGFydFJh",
            "bmsYAiABKAMSJwoHRW50cmllcxgDIAMoCzIWLmxvb3QuTGVhZGVyYm9hcmRF",
            "bnRyeRIjCgRNb2RlGAQgASgOMhUubG9vdC5MZWFkZXJib2FyZE1vZGUiVAoT",
            "TGVhZGVyYm9hcmRSZXNwb25zZRINCgVFcnJvchgBIAEoCRIuCg9MZWFkZXJi",
            "b2FyZERhdGEYAiABKAsyFS5sb290LkxlYWRlcmJvYXJkRGF0YSLCAQodTGVh",
            "ZGVyYm9hcmRFc3RpbWF0aW9uUmVzcG9uc2USHwoFRXJyb3IY6AcgASgOMg8u",
            "bG9vdC5FcnJvckNvZGUSDgoGU2NvcmVBGAEgASgDEg4KBlNjb3JlQhgCIAEo",
            "AxIWCg5TY29yZURlbHRhQVdpbhgDIAEoAxIXCg9TY29yZURlbHRhQUxvc2UY",
            "BCABKAMSFgoOU2NvcmVEZWx0YUJXaW4YBSABKAMSFwoPU2NvcmVEZWx0YUJM",
            "b3NlGAYgASgDIkUKE1dvcmxkQ3Jld0JhdHRsZURhdGESFgoOQXR0YWNrZXJD",
            "cmV3SWQYASABKAkSFgoORGVmZW5kZXJDcmV3SWQYAiABKAkiGQoXV29ybGRD",
            "cmV3QmF0dGxlc1JlcXVlc3QiRgoYV29ybGRDcmV3QmF0dGxlc1Jlc3BvbnNl",
            "EioKB0JhdHRsZXMYASADKAsyGS5sb290LldvcmxkQ3Jld0JhdHRsZURhdGEi",
            "UwoWV29ybGRDcmV3QmF0dGxlTWVzc2FnZRIpCgZCYXR0bGUYASABKAsyGS5s",
            "b290LldvcmxkQ3Jld0JhdHRsZURhdGESDgoGSXNTdG9wGAIgASgIIicKEVdv",
            "cmxkU3Bhd25SZXF1ZXN0EhIKCldheXBvaW50SWQYASABKAUiKAoSV29ybGRT",
            "cGF3blJlc3BvbnNlEhIKCldheXBvaW50SWQYASABKAUiLgoVV29ybGRDcmV3",
            "U3RhdHNDaGFuZ2VkEhUKDU1vdmVtZW50U3BlZWQYASABKAIqLQoIQ3Jld1R5",
            "cGUSCgoGUExBWUVSEAASBwoDTlBDEAESDAoIVklMTEFHRVIQAipgChBXb3Js",
            "ZEJhdHRsZVN0YXRlEgwKCElOX1dPUkxEEAASDgoKUFJFX0JBVFRMRRABEg0K",
            "CUlOX0JBVFRMRRACEg8KC0NIQUxMRU5HSU5HEAMSDgoKQ0hBTExFTkdFRBAE",
            "KjoKD0NoYWxsZW5nZVJlc3VsdBIMCghBY2NlcHRlZBAAEgwKCERlY2xpbmVk",
            "EAESCwoHVGltZW91dBACKkEKD0xlYWRlcmJvYXJkTW9kZRIXChNMRUFERVJC",
            "T0FSRF9QTEFZRVJTEAASFQoRTEVBREVSQk9BUkRfQ0xBTlMQAUI3Chhjb20u",
            "bWlnaHR5YmVhcmdhbWVzLmxvb3RCDExvb3RNZXNzYWdlc6oCDExvb3RNZXNz",
            "YWdlc2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CommonMessages.CommonReflection.Descriptor, global::SpellEffectMessages.SpellEffectMessagesReflection.Descriptor, global::SkinMessages.SkinMessagesReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::LootMessages.CrewType), typeof(global::LootMessages.WorldBattleState), typeof(global::LootMessages.ChallengeResult), typeof(global::LootMessages.LeaderboardMode), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.LootMessageEvent), global::LootMessages.LootMessageEvent.Parser, new[]{ "CorrelationId", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.UnitSpawnMessage), global::LootMessages.UnitSpawnMessage.Parser, new[]{ "PlayerId", "Position", "TypeId", "Rotation", "IsPlayer", "Health", "AttackTime", "CastTime", "SizeRadius", "IsHero", "Skin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerRequestMoveMessage), global::LootMessages.PlayerRequestMoveMessage.Parser, new[]{ "Position", "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerCameraUpdateMessage), global::LootMessages.PlayerCameraUpdateMessage.Parser, new[]{ "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerCrewUpdateMessage), global::LootMessages.PlayerCrewUpdateMessage.Parser, new[]{ "CrewId", "Position", "Rotation", "UnitState", "ZoneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.CrewRequestSpawnMessage), global::LootMessages.CrewRequestSpawnMessage.Parser, new[]{ "CrewId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.CrewRequestDespawnMessage), global::LootMessages.CrewRequestDespawnMessage.Parser, new[]{ "CrewId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldSpawnMessage), global::LootMessages.WorldSpawnMessage.Parser, new[]{ "PlayerId", "LoadoutData", "Position", "Rotation", "IsPlayer", "PlayerName", "SizeRadius", "CrewType", "WorldType", "State", "BattleState", "Speed", "Level", "IsDev", "Skin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldDespawnMessage), global::LootMessages.WorldDespawnMessage.Parser, new[]{ "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldMoveMessage), global::LootMessages.WorldMoveMessage.Parser, new[]{ "PlayerId", "Position", "Rotation", "TimeStamp", "ForceUpdate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldStateChangeMessage), global::LootMessages.WorldStateChangeMessage.Parser, new[]{ "PlayerId", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldBattleStateChangeMessage), global::LootMessages.WorldBattleStateChangeMessage.Parser, new[]{ "PlayerId", "BattleState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.UnitAttackMessage), global::LootMessages.UnitAttackMessage.Parser, new[]{ "AttackerId", "TargetId", "ProjectileSpeed", "ProjectileSplashRadius", "IsProjectileSeeking", "CastTime", "AttackTime", "IsDashAttack" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.UnitDespawnMessage), global::LootMessages.UnitDespawnMessage.Parser, new[]{ "PlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleUnitMoveMessage), global::LootMessages.BattleUnitMoveMessage.Parser, new[]{ "PlayerId", "Position", "Rotation", "MovementMod" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleUnitCastAbility), global::LootMessages.BattleUnitCastAbility.Parser, new[]{ "PlayerId", "Position", "AbilityId", "CastTime", "Radius" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.UnitStateChangeMessage), global::LootMessages.UnitStateChangeMessage.Parser, new[]{ "PlayerId", "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.UnitTookDamageMessage), global::LootMessages.UnitTookDamageMessage.Parser, new[]{ "UnitPlayerId", "SourcePlayerId", "HitPoints", "DamageTaken" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.CastSpellMessage), global::LootMessages.CastSpellMessage.Parser, new[]{ "SpellId", "Duration", "TargetUnitPlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleMoveHeroRequest), global::LootMessages.BattleMoveHeroRequest.Parser, new[]{ "Destination" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleMoveHeroToUnitRequest), global::LootMessages.BattleMoveHeroToUnitRequest.Parser, new[]{ "UnitPlayerId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerMoveToWaypoint), global::LootMessages.PlayerMoveToWaypoint.Parser, new[]{ "CharacterId", "WaypointId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerRequestTeleportToWaypoint), global::LootMessages.PlayerRequestTeleportToWaypoint.Parser, new[]{ "WaypointId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerRequestTeleportToFriend), global::LootMessages.PlayerRequestTeleportToFriend.Parser, new[]{ "FriendUserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.PlayerRequestTeleportToFriendResponse), global::LootMessages.PlayerRequestTeleportToFriendResponse.Parser, new[]{ "ZoneId", "PublicIp", "SourcePlayerId", "TargetUserId", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.ZoneWaypointsDataRequest), global::LootMessages.ZoneWaypointsDataRequest.Parser, new[]{ "ZoneId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.ZoneWaypointsDataMessage), global::LootMessages.ZoneWaypointsDataMessage.Parser, new[]{ "ZoneId", "WaypointIds", "IsPvp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.TimeSyncResponse), global::LootMessages.TimeSyncResponse.Parser, new[]{ "TimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleRoomCreatedResponse), global::LootMessages.BattleRoomCreatedResponse.Parser, new[]{ "RoomId", "Player", "Opponent", "ServerAddress", "ServerPort", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleStartResponse), global::LootMessages.BattleStartResponse.Parser, new[]{ "Countdown", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleSpawnResponse), global::LootMessages.BattleSpawnResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleUnitTypeCount), global::LootMessages.BattleUnitTypeCount.Parser, new[]{ "TypeId", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleResultResponse), global::LootMessages.BattleResultResponse.Parser, new[]{ "IsVictory", "DeadUnitCount", "Awards", "Error" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleManaUpdate), global::LootMessages.BattleManaUpdate.Parser, new[]{ "PlayerId", "Mana", "ManaRegenSpeed", "IsPlayer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldChallengeMessage), global::LootMessages.WorldChallengeMessage.Parser, new[]{ "AttackerId", "DefenderId", "TimeToAccept" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldChallengeResponse), global::LootMessages.WorldChallengeResponse.Parser, new[]{ "IsAcceptChallenge" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldChallengeResult), global::LootMessages.WorldChallengeResult.Parser, new[]{ "AttackerId", "DefenderId", "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattlePlayerInfo), global::LootMessages.BattlePlayerInfo.Parser, new[]{ "SpellId", "Mana", "MaxMana", "ManaRegen" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleFrame), global::LootMessages.BattleFrame.Parser, new[]{ "BattleMessages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleReplay), global::LootMessages.BattleReplay.Parser, new[]{ "BattleFrames", "FrameCount", "FrameSpeed" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleCrew), global::LootMessages.BattleCrew.Parser, new[]{ "UserId", "NpcId", "PlayerId", "Loadout", "IsNpc", "Name", "IsBot", "Skin", "PartyId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.CreateBattle), global::LootMessages.CreateBattle.Parser, new[]{ "Players", "CorrelationId", "ZoneId", "IsTutorial", "SourceHostname" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleTimeOutMessage), global::LootMessages.BattleTimeOutMessage.Parser, new[]{ "TimeOut" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.RetreatRequestMessage), global::LootMessages.RetreatRequestMessage.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.TimeSyncRequest), global::LootMessages.TimeSyncRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldBattleRequest), global::LootMessages.WorldBattleRequest.Parser, new[]{ "OpponentId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldBattleResponse), global::LootMessages.WorldBattleResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleShowdownStarted), global::LootMessages.BattleShowdownStarted.Parser, new[]{ "Error", "SecondsLeft" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleStartRequest), global::LootMessages.BattleStartRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.BattleAttackUnit), global::LootMessages.BattleAttackUnit.Parser, new[]{ "SelectedUnitPlayersIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.ReturnToWorldRequest), global::LootMessages.ReturnToWorldRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.LeaderboardEntry), global::LootMessages.LeaderboardEntry.Parser, new[]{ "Id", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.LeaderboardData), global::LootMessages.LeaderboardData.Parser, new[]{ "Key", "StartRank", "Entries", "Mode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.LeaderboardResponse), global::LootMessages.LeaderboardResponse.Parser, new[]{ "Error", "LeaderboardData" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.LeaderboardEstimationResponse), global::LootMessages.LeaderboardEstimationResponse.Parser, new[]{ "Error", "ScoreA", "ScoreB", "ScoreDeltaAWin", "ScoreDeltaALose", "ScoreDeltaBWin", "ScoreDeltaBLose" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldCrewBattleData), global::LootMessages.WorldCrewBattleData.Parser, new[]{ "AttackerCrewId", "DefenderCrewId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldCrewBattlesRequest), global::LootMessages.WorldCrewBattlesRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldCrewBattlesResponse), global::LootMessages.WorldCrewBattlesResponse.Parser, new[]{ "Battles" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldCrewBattleMessage), global::LootMessages.WorldCrewBattleMessage.Parser, new[]{ "Battle", "IsStop" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldSpawnRequest), global::LootMessages.WorldSpawnRequest.Parser, new[]{ "WaypointId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldSpawnResponse), global::LootMessages.WorldSpawnResponse.Parser, new[]{ "WaypointId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::LootMessages.WorldCrewStatsChanged), global::LootMessages.WorldCrewStatsChanged.Parser, new[]{ "MovementSpeed" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
