using System.Collections.Generic;
using CommonMessages;
using UnityEngine;

namespace UI.Shop
{
    /// <summary>
    /// How a reward's rarity is shown: the banner tint and the localization key of its label.
    /// </summary>
    [CreateAssetMenu]
    public class ChestRewardsData : ScriptableObject
    {
        public Dictionary<ItemRarity, Color> RarityTintColor = new Dictionary<ItemRarity, Color>();
        public Dictionary<ItemRarity, string> RarityTextKey = new Dictionary<ItemRarity, string>();
    }
}
