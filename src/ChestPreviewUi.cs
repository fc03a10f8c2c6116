using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lists a chest's rewards: one item, made from the template under the container, per reward.
/// </summary>
public class ChestPreviewUi : MonoBehaviour
{
    [SerializeField] private ItemUI itemTemplate;
    [SerializeField] private Transform rewardContainer;

    private readonly List<ItemUI> rewardItems = new List<ItemUI>();

    /// <summary>Replaces the listed rewards with these.</summary>
    public void Setup(IEnumerable<ShopMessages.ChestRewards> chestRewards)
    {
        foreach (var rewardItem in rewardItems)
            Destroy(rewardItem.gameObject);
        rewardItems.Clear();

        foreach (var chestReward in chestRewards)
        {
            var rewardItem = Instantiate(itemTemplate, rewardContainer);
            rewardItem.SetItem(chestReward.Item);
            rewardItems.Add(rewardItem);
        }
    }
}
