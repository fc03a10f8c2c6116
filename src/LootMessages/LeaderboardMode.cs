/*
 * Protobuf-generated enum choosing whether a leaderboard ranks players or clans.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LootMessages {

  #region Enums
  /// <summary>Modes for leaderboards</summary>
  public enum LeaderboardMode {
    /// <summary>
    /// Zero is the default, so a message that omits the mode reads as the player board.
    /// </summary>
    [pbr::OriginalName("LEADERBOARD_PLAYERS")] LeaderboardPlayers = 0,
    [pbr::OriginalName("LEADERBOARD_CLANS")] LeaderboardClans = 1,
  }

  #endregion

}

#endregion Designer generated code
