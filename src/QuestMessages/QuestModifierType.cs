/*
 * Protobuf-generated enum of three quest modifiers, numbered zero to two.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace QuestMessages {

  #region Enums
  /// <summary>Represents the quest modifier type, such as normal or milestone quest</summary>
  public enum QuestModifierType {
    /// <summary>
    /// Normal is zero and therefore the value a quest gets when the modifier is left unset.
    /// </summary>
    [pbr::OriginalName("NORMAL")] Normal = 0,
    [pbr::OriginalName("MILESTONE")] Milestone = 1,
    [pbr::OriginalName("EXPERT")] Expert = 2,
  }

  #endregion

}

#endregion Designer generated code
