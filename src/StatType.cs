/*
 * Enumerates unit stats; Health is 0 and each later member counts up by one.
 */
using UnityEngine;

public enum StatType
{
    Health = 0,
    DamagePerSecond,
    Damage,
    AttackTime,
    AttackSpeed,
    AttackRange,
    MoveSpeed,
    Qty,
    RoamSpeed,
}
