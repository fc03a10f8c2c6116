/*
 * Protobuf-generated enum of four message kinds, numbered zero to three, each keeping its schema
 * name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PathFinderMessages {

  #region Enums
  /// <summary>Message body will hold request or result</summary>
  public enum MessageType {
    /// <summary>
    /// Request is zero, so a message with the type unset is read as a request.
    /// </summary>
    [pbr::OriginalName("REQUEST")] Request = 0,
    [pbr::OriginalName("RESULT")] Result = 1,
    [pbr::OriginalName("CLOSEST")] Closest = 2,
    [pbr::OriginalName("PING")] Ping = 3,
  }

  #endregion

}

#endregion Designer generated code
