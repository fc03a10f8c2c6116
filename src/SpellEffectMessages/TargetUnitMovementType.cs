#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SpellEffectMessages {

  #region Enums
  /// <summary>Enum Kinds for TargetMovementType</summary>
  public enum TargetUnitMovementType {
    /// <summary>All units, bugs the purpose of switch statements against them</summary>
    [pbr::OriginalName("AllMovementTypes")] AllMovementTypes = 0,
    /// <summary>Ground units</summary>
    [pbr::OriginalName("Ground")] Ground = 1,
    /// <summary>Flying units</summary>
    [pbr::OriginalName("Flying")] Flying = 2,
  }

  #endregion

}

#endregion Designer generated code
