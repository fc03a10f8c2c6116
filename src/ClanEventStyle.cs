using UnityEngine;

/// <summary>
/// The look of the clan event: the chest glow colour of each tier, indexed by tier.
/// </summary>
[CreateAssetMenu]
public class ClanEventStyle : ScriptableObject
{
    public Color[] TierChestGlow = new Color[0];
}
