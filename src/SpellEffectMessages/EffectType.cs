#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace SpellEffectMessages {

  #region Enums
  /// <summary>What type of effect a Spell will have</summary>
  public enum EffectType {
    /// <summary>General damage. See field damage for inputs.</summary>
    [pbr::OriginalName("Damage")] Damage = 0,
    /// <summary>General healing. See field damage for inputs.</summary>
    [pbr::OriginalName("Heal")] Heal = 1,
    /// <summary>No damage taken for effect's duration</summary>
    [pbr::OriginalName("BlockDamage")] BlockDamage = 2,
    /// <summary>General attack speed modifications. Positive for increasing (speedup) and negative for decreasing (slowdown)</summary>
    [pbr::OriginalName("ModifyAttackSpeed")] ModifyAttackSpeed = 3,
    /// <summary>General movement speed modifications. Positive for increasing (speedup) and negative for decreasing (slowdown)</summary>
    [pbr::OriginalName("ModifyMovementSpeed")] ModifyMovementSpeed = 4,
    /// <summary>Attract a unit pair towards each other</summary>
    [pbr::OriginalName("Pull")] Pull = 5,
    /// <summary>Repel a unit pair away from each other</summary>
    [pbr::OriginalName("Push")] Push = 6,
    /// <summary>Summon a unit on the field</summary>
    [pbr::OriginalName("SummonUnit")] SummonUnit = 7,
    /// <summary>Unit 1 will perform a dash-attack on unit 2 while maintaining current movement speed</summary>
    [pbr::OriginalName("DashAttackTarget")] DashAttackTarget = 8,
  }

  #endregion

}

#endregion Designer generated code
