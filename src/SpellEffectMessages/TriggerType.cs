#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SpellEffectMessages {

  #region Enums
  /// <summary>Enumerate kinds for TriggerType</summary>
  public enum TriggerType {
    /// <summary>Trigger once when cast</summary>
    [pbr::OriginalName("OnCast")] OnCast = 0,
    /// <summary>Trigger on death of target</summary>
    [pbr::OriginalName("OnDeath")] OnDeath = 1,
    /// <summary>When Attacked</summary>
    [pbr::OriginalName("OnAttack")] OnAttack = 2,
    /// <summary>When Damaged</summary>
    [pbr::OriginalName("OnDamageTaken")] OnDamageTaken = 3,
    /// <summary>Passive</summary>
    [pbr::OriginalName("Passive")] Passive = 4,
    /// <summary>When Dash attacked</summary>
    [pbr::OriginalName("OnDashAttack")] OnDashAttack = 5,
    /// <summary>Wind up start of attack</summary>
    [pbr::OriginalName("OnAttackStart")] OnAttackStart = 6,
  }

  #endregion

}

#endregion Designer generated code
