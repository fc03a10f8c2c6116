#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SpellEffectMessages {

  #region Enums
  /// <summary>Enumeration Kinds for TargetSide</summary>
  public enum TargetSide {
    /// <summary>All possible targets, defeats the purpose of checking for sides basically...</summary>
    [pbr::OriginalName("AllSide")] AllSide = 0,
    /// <summary>Units that are on your army's side</summary>
    [pbr::OriginalName("Friendly")] Friendly = 1,
    /// <summary>Units that are not on your army's side, can also be used to describe hostile terrain</summary>
    [pbr::OriginalName("Enemy")] Enemy = 2,
  }

  #endregion

}

#endregion Designer generated code
