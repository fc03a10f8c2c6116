/*
 * Protobuf-generated enum of quest states, with an unknown value at zero ahead of five real
 * states.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace QuestMessages {

  #region Enums
  /// <summary>Possible states for a quest</summary>
  public enum QuestStatusEnum {
    /// <summary>
    /// Zero marks an unset status, which keeps a missing field from reading as Locked.
    /// </summary>
    [pbr::OriginalName("QUEST_STATUS_UNKNOWN")] QuestStatusUnknown = 0,
    [pbr::OriginalName("LOCKED")] Locked = 1,
    [pbr::OriginalName("STARTED")] Started = 2,
    [pbr::OriginalName("COMPLETED")] Completed = 3,
    [pbr::OriginalName("REWARDED")] Rewarded = 4,
    [pbr::OriginalName("EXPIRED")] Expired = 5,
  }

  #endregion

}

#endregion Designer generated code
