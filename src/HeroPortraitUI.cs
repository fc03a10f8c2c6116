using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A player's portrait, kept up to date while the player's portrait changes.
/// </summary>
public class HeroPortraitUI : MonoBehaviour
{
    [SerializeField] private Image portrait;

    private PlayerData playerData;

    public void SetHeroPortrait(PlayerData playerData)
    {
        // Only the player shown last is followed.
        StopFollowing();
        this.playerData = playerData;
        playerData.OnPlayerPortraitChanged.AddListener(ShowPortrait);
        ShowPortrait(playerData);
    }

    private void ShowPortrait(PlayerData playerData)
    {
        portrait.sprite = playerData.Portrait;
    }

    private void StopFollowing()
    {
        if (null != playerData)
        {
            playerData.OnPlayerPortraitChanged.RemoveListener(ShowPortrait);
        }
    }

    private void OnDestroy()
    {
        StopFollowing();
    }
}
