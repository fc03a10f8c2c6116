/*
 * Protobuf-generated enum of crew kinds, with OriginalName holding each schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace LootMessages {

  #region Enums
  /// <summary>Crew types</summary>
  public enum CrewType {
    /// <summary>
    /// As value zero, Player is what an unset field decodes to.
    /// </summary>
    [pbr::OriginalName("PLAYER")] Player = 0,
    [pbr::OriginalName("NPC")] Npc = 1,
    [pbr::OriginalName("VILLAGER")] Villager = 2,
  }

  #endregion

}

#endregion Designer generated code
