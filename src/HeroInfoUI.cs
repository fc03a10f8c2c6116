using System.Collections.Generic;
using Common.Gear;
using LocalizationEditor;
using TMPro;
using UI.Service;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The hero's name and level, and the icons of the gear the hero wears, one slot a piece.
/// </summary>
public class HeroInfoUI : MonoBehaviour
{
    [SerializeField] private LELocalize heroName;
    [SerializeField] private TextMeshProUGUI heroLevel;
    [SerializeField] private Image[] gearIcons;

    public void SetHeroInfo(int heroTypeId, int level, IEnumerable<GearModelData> gear)
    {
        heroName.localized_string_key = UnitStaticData.Get(heroTypeId).NameKey;
        heroName.UpdateLocString();
        heroLevel.text = level.ToString();

        // Slots beyond the gear worn are hidden.
        int slot = 0;
        foreach (GearModelData gearModelData in gear)
        {
            if (slot >= gearIcons.Length)
            {
                break;
            }
            gearIcons[slot].sprite = GearStaticData.Get(gearModelData.GearId).Icon;
            gearIcons[slot].gameObject.SetActive(true);
            slot++;
        }
        for (; slot < gearIcons.Length; slot++)
        {
            gearIcons[slot].gameObject.SetActive(false);
        }
    }
}
