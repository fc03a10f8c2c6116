using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A unit's portrait, on the player's or the enemy's side, with its name and level where they are
/// shown.
/// </summary>
public class UnitUI : MonoBehaviour
{
    [SerializeField] private Image portrait;
    [SerializeField] private LELocalize unitName;
    [SerializeField] private TextMeshProUGUI unitLevel;

    public void SetUnit(int typeId, int level, bool showName, bool showLevel, bool isEnemy)
    {
        UnitStaticData unitData = UnitStaticData.Get(typeId);
        portrait.sprite = isEnemy ? unitData.PortraitEnemy : unitData.Portrait;

        unitName.gameObject.SetActive(showName);
        unitName.localized_string_key = unitData.NameKey;
        unitName.UpdateLocString();

        unitLevel.gameObject.SetActive(showLevel);
        unitLevel.text = level.ToString();
    }
}
