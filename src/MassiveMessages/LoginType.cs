/*
 * Protobuf-generated enum of the ways a client can log in, numbered zero to five, each with its
 * schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace MassiveMessages {

  #region Enums
  /// <summary>Login Types</summary>
  public enum LoginType {
    /// <summary>
    /// Guest is zero and so the default when the type is left unset.
    /// </summary>
    [pbr::OriginalName("GUEST")] Guest = 0,
    [pbr::OriginalName("FACEBOOK")] Facebook = 1,
    [pbr::OriginalName("GOOGLE")] Google = 2,
    [pbr::OriginalName("SESSION")] Session = 3,
    [pbr::OriginalName("NADRON_ROOM")] NadronRoom = 4,
    [pbr::OriginalName("APPLE")] Apple = 5,
  }

  #endregion

}

#endregion Designer generated code
