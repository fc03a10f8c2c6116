/*
 * Protobuf-generated enum of three challenge outcomes; each OriginalName attribute keeps the
 * schema spelling that reflection and JSON formatting use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LootMessages {

  #region Enums
  /// <summary>Challenge result</summary>
  public enum ChallengeResult {
    /// <summary>
    /// Zero is the default, so an unset field reads as Accepted.
    /// </summary>
    [pbr::OriginalName("Accepted")] Accepted = 0,
    [pbr::OriginalName("Declined")] Declined = 1,
    [pbr::OriginalName("Timeout")] Timeout = 2,
  }

  #endregion

}

#endregion Designer generated code
