/*
 * Protobuf-generated enum of account platforms a player can connect, plus an unknown placeholder
 * at zero.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PlayerServiceMessages {

  #region Enums
  /// <summary>Connect Platforms</summary>
  public enum ConnectionPlatform {
    /// <summary>
    /// Holding zero, ConnectUnknown is what an unset platform field decodes to, which keeps it
    /// apart from the real platforms.
    /// </summary>
    [pbr::OriginalName("CONNECT_UNKNOWN")] ConnectUnknown = 0,
    [pbr::OriginalName("CONNECT_FACEBOOK")] ConnectFacebook = 1,
    [pbr::OriginalName("CONNECT_GOOGLE")] ConnectGoogle = 2,
    [pbr::OriginalName("CONNECT_APPLE")] ConnectApple = 3,
  }

  #endregion

}

#endregion Designer generated code
