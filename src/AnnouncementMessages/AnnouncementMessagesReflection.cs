/*
 * Builds and exposes the protobuf file descriptor for the announcement messages so the
 * Google.Protobuf runtime can reflect over them. A static constructor decodes an embedded
 * serialized descriptor, links it to the common, Timestamp and Duration descriptors it depends on,
 * and registers three message classes with their parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AnnouncementMessages {
  /// <summary>
  /// Holder for reflection information generated from announcement_messages.proto
  /// </summary>
  public static class AnnouncementMessagesReflection {
    #region Descriptor
    /// <summary>File descriptor for announcement_messages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before the first member access, so callers never see this
      // unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static AnnouncementMessagesReflection() {
      // The Base64 pieces are joined before decoding into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chthbm5vdW5jZW1lbnRfbWVzc2FnZXMucHJvdG8SBGxvb3QaDGNvbW1vbi5w",
            "cm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90bxoeZ29vZ2xl",
            "L3Byb3RvYnVmL2R1cmF0aW9uLnByb3RvIpUBCgxBbm5vdW5jZW1lbnQSCgoC",
            "SWQYASABKAkSCwoDVVJMGAIgASgJEi0KCVN0YXJ0VGltZRgDIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASKwoHRW5kVGltZRgEIAEoCzIaLmdv",
            "b2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASEAoIcHJpb3JpdHkYBSABKAUiMwoT",
            "QW5ub3VuY2VtZW50UmVxdWVzdBIcChRSZWFkQW5ub3VuY2VtZW50c0lkcxgB",
            "IAMoCSJlChRBbm5vdW5jZW1lbnRSZXNwb25zZRIpCg1Bbm5vdW5jZW1lbnRz",
            "GAEgAygLMhIubG9vdC5Bbm5vdW5jZW1lbnQSIgoIcmVzcG9uc2UY6AcgASgO",
            "Mg8ubG9vdC5FcnJvckNvZGVCRwoYY29tLm1pZ2h0eWJlYXJnYW1lcy5sb290",
            "QhRBbm5vdW5jZW1lbnRNZXNzYWdlc6oCFEFubm91bmNlbWVudE1lc3NhZ2Vz",
            "YgZwcm90bzM="));
      // Reading each dependency's Descriptor property initializes that dependency first. The
      // leading null means the file declares no enums of its own. Each inner entry pairs a message
      // class with its parser and property names, listed in field order so reflection can map
      // fields to properties. Its trailing nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::CommonMessages.CommonReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.DurationReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AnnouncementMessages.Announcement), global::AnnouncementMessages.Announcement.Parser, new[]{ "Id", "URL", "StartTime", "EndTime", "Priority" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AnnouncementMessages.AnnouncementRequest), global::AnnouncementMessages.AnnouncementRequest.Parser, new[]{ "ReadAnnouncementsIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AnnouncementMessages.AnnouncementResponse), global::AnnouncementMessages.AnnouncementResponse.Parser, new[]{ "Announcements", "Response" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
