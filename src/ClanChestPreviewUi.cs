/*
 * Extends the chest reward preview for clan events. After the base Setup fills in the rewards, it
 * shows a localized tier title and tints the chest glow for that tier.
 */
using System.Collections;
using System.Collections.Generic;
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ClanChestPreviewUi : ChestPreviewUi
{
	[SerializeField] private TextMeshProUGUI TierText;
	[SerializeField] private Image ChestGlow;
	[SerializeField] private ClanEventStyle ClanEventStyle;
	public void Setup(IEnumerable<ShopMessages.ChestRewards> chestRewards, int currentTier)
	{
		Setup(chestRewards);
		TierText.text = LEManager.Get(LEKeys.title_quest_clan_tier)
			.Inject(new Hashtable
			{
				{"tier", currentTier}
			});
		// The same currentTier value fills the {tier} placeholder and also selects the glow color
		// from the style's TierChestGlow.
		ChestGlow.color = ClanEventStyle.TierChestGlow[currentTier];
	}
}
