/*
 * Protobuf enum of chat result codes. Success is 0, so the default value means success. The other
 * codes use fixed, non-contiguous numbers that must stay stable because they are serialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ChatMessages {

  /// <summary>
  /// LINT: ALLOW_GROUPS
  /// </summary>
  public enum ErrorCode {
    [pbr::OriginalName("SUCCESS")] Success = 0,
    [pbr::OriginalName("INTERNAL_ERROR")] InternalError = 1,
    [pbr::OriginalName("DB_ERROR")] DbError = 2,
    [pbr::OriginalName("UNAUTHORIZED_REQUEST")] UnauthorizedRequest = 21,
    [pbr::OriginalName("TIMEOUT")] Timeout = 504,
  }

}

#endregion Designer generated code
