/*
 * Protobuf-generated enum of five server-side game states, numbered zero to four, with
 * OriginalName giving each schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LootMessages {

  #region Enums
  /// <summary>Game states on the server</summary>
  public enum WorldBattleState {
    /// <summary>
    /// InWorld is zero, so an unset or default state reads as being in the world.
    /// </summary>
    [pbr::OriginalName("IN_WORLD")] InWorld = 0,
    [pbr::OriginalName("PRE_BATTLE")] PreBattle = 1,
    [pbr::OriginalName("IN_BATTLE")] InBattle = 2,
    [pbr::OriginalName("CHALLENGING")] Challenging = 3,
    [pbr::OriginalName("CHALLENGED")] Challenged = 4,
  }

  #endregion

}

#endregion Designer generated code
