#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SpellEffectMessages {

  #region Enums
  /// <summary>Enumeration kinds of TargetMethod</summary>
  public enum TargetMethod {
    /// <summary>All targets according to the rest of the enums</summary>
    [pbr::OriginalName("AllTargets")] AllTargets = 0,
    /// <summary>Area select around attacking unit</summary>
    [pbr::OriginalName("AreaSelect")] AreaSelect = 1,
    /// <summary>The target being attacked</summary>
    [pbr::OriginalName("AttackTarget")] AttackTarget = 2,
    /// <summary>Attacker itself</summary>
    [pbr::OriginalName("Attacker")] Attacker = 3,
    /// <summary>Self</summary>
    [pbr::OriginalName("Self")] Self = 4,
  }

  #endregion

}

#endregion Designer generated code
