/*
 * Protobuf-generated enum of message event codes, grouped by the existing summaries into network,
 * connect, login, lobby and game codes. Numbers are sparse, so gaps such as 4, 5, 7 and 9 name
 * nothing. The number, not the name, goes on the wire, so changing one breaks agreement with peers
 * using the same schema.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace NadronMessages {

  #region Enums
  /// <summary>Messaging types</summary>
  public enum EventType {
    /// <summary>Network configuration</summary>
    [pbr::OriginalName("ANY")] Any = 0,
    [pbr::OriginalName("PROTOCOL_VERSION")] ProtocolVersion = 1,
    /// <summary>Connect</summary>
    [pbr::OriginalName("CONNECT")] Connect = 2,
    [pbr::OriginalName("RECONNECT")] Reconnect = 3,
    [pbr::OriginalName("CONNECT_FAILED")] ConnectFailed = 6,
    /// <summary>Login</summary>
    [pbr::OriginalName("LOG_IN")] LogIn = 8,
    [pbr::OriginalName("LOG_OUT")] LogOut = 10,
    /// <summary>
    /// Success and failure codes sit apart from their request: LogIn is 8, but its replies are 11
    /// and 12.
    /// </summary>
    [pbr::OriginalName("LOG_IN_SUCCESS")] LogInSuccess = 11,
    [pbr::OriginalName("LOG_IN_FAILURE")] LogInFailure = 12,
    [pbr::OriginalName("LOG_OUT_SUCCESS")] LogOutSuccess = 14,
    [pbr::OriginalName("LOG_OUT_FAILURE")] LogOutFailure = 15,
    /// <summary>Lobby</summary>
    [pbr::OriginalName("GAME_LIST")] GameList = 16,
    [pbr::OriginalName("ROOM_LIST")] RoomList = 18,
    [pbr::OriginalName("GAME_ROOM_JOIN")] GameRoomJoin = 20,
    [pbr::OriginalName("GAME_ROOM_LEAVE")] GameRoomLeave = 22,
    /// <summary>
    /// Join replies are 24 and 25, four past the join request at 20.
    /// </summary>
    [pbr::OriginalName("GAME_ROOM_JOIN_SUCCESS")] GameRoomJoinSuccess = 24,
    [pbr::OriginalName("GAME_ROOM_JOIN_FAILURE")] GameRoomJoinFailure = 25,
    /// <summary>Game</summary>
    [pbr::OriginalName("START")] Start = 26,
    [pbr::OriginalName("STOP")] Stop = 27,
    [pbr::OriginalName("SESSION_MESSAGE")] SessionMessage = 28,
    [pbr::OriginalName("NETWORK_MESSAGE")] NetworkMessage = 29,
    [pbr::OriginalName("CHANGE_ATTRIBUTE")] ChangeAttribute = 32,
    [pbr::OriginalName("DISCONNECT")] Disconnect = 34,
    /// <summary>
    /// At 36, Exception is the highest code in the list.
    /// </summary>
    [pbr::OriginalName("EXCEPTION")] Exception = 36,
  }

  #endregion

}

#endregion Designer generated code
