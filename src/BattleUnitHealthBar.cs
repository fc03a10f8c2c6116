using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One unit's health bar in battle: follows the unit's character and fills its slider with the
/// unit's current health over its max, in the enemy's or the player's colour.
/// </summary>
public class BattleUnitHealthBar : MonoBehaviour
{
    [SerializeField] private Slider healthSlider;
    [SerializeField] private Color playerColor = Color.green;
    [SerializeField] private Color enemyColor = Color.red;

    private Transform characterTransform;

    public void SetupBattleUnitHealthBar(Character character, bool isEnemy, int currentHealth, int maxHealth)
    {
        characterTransform = character.transform;
        healthSlider.fillRect.gameObject.GetComponent<Image>().color = isEnemy ? enemyColor : playerColor;
        SetValue(currentHealth, maxHealth);
        FollowCharacter();
    }

    public void SetValue(int currentHealth, int maxHealth)
    {
        healthSlider.maxValue = maxHealth;
        healthSlider.value = currentHealth;
    }

    private void Update()
    {
        FollowCharacter();
    }

    private void FollowCharacter()
    {
        // The bar stays where it was once its character is gone.
        if (characterTransform)
        {
            transform.position = characterTransform.position;
        }
    }
}
