/*
 * Protobuf-generated enum of login outcomes, where zero means success and each other value names a
 * reason the login was refused. OriginalName keeps each schema spelling for reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace MassiveMessages {

  #region Enums
  /// <summary>Login error</summary>
  public enum LoginError {
    /// <summary>
    /// Because success is zero, a reply that never sets this field reads as a successful login.
    /// </summary>
    [pbr::OriginalName("LOGIN_ERROR_SUCCESS")] Success = 0,
    [pbr::OriginalName("LOGIN_ERROR_UPDATE_REQUIRED")] UpdateRequired = 1,
    [pbr::OriginalName("LOGIN_ERROR_UNKNOWN_ERROR")] UnknownError = 2,
    [pbr::OriginalName("LOGIN_ERROR_INVALID_GAME_NAME")] InvalidGameName = 3,
    [pbr::OriginalName("LOGIN_ERROR_INVALID_FACEBOOK_ACCESS_TOKEN")] InvalidFacebookAccessToken = 4,
    [pbr::OriginalName("LOGIN_ERROR_INVALID_GOOGLE_ID_TOKEN")] InvalidGoogleIdToken = 5,
    [pbr::OriginalName("LOGIN_ERROR_SERVER_MAINTENANCE")] ServerMaintenance = 6,
    [pbr::OriginalName("LOGIN_ERROR_BANNED")] Banned = 7,
    [pbr::OriginalName("LOGIN_ERROR_APPLE_VERIFICATION_FAILED")] AppleVerificationFailed = 8,
  }

  #endregion

}

#endregion Designer generated code
