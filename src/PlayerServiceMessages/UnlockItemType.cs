/*
 * Protobuf-generated enum of seven kinds of item that can be unlocked, numbered zero to six, with
 * their schema names kept by OriginalName.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace PlayerServiceMessages {

  #region Enums
  /// <summary>Type of item to unlock</summary>
  public enum UnlockItemType {
    /// <summary>
    /// UnlockUnit is zero, so an unlock message with no type set reads as a unit unlock rather than
    /// failing.
    /// </summary>
    [pbr::OriginalName("UNLOCK_UNIT")] UnlockUnit = 0,
    [pbr::OriginalName("UNLOCK_UNIT_SLOT")] UnlockUnitSlot = 1,
    [pbr::OriginalName("UNLOCK_SPELL")] UnlockSpell = 2,
    [pbr::OriginalName("UNLOCK_SPELL_SLOT")] UnlockSpellSlot = 3,
    [pbr::OriginalName("UNLOCK_WAYPOINT")] UnlockWaypoint = 4,
    [pbr::OriginalName("UNLOCK_ZONE")] UnlockZone = 5,
    [pbr::OriginalName("UNLOCK_SESSION_KEY")] UnlockSessionKey = 6,
  }

  #endregion

}

#endregion Designer generated code
