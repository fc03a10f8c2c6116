using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A player's name and portrait from the player registry, shown again whenever that player's
/// name or portrait changes.
/// </summary>
public class PlayerUI : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI playerNameTextMeshProUgui;
    [SerializeField] private Image portraitImage;

    private PlayerData playerData;
    // Only the shown player's changes are followed; SetPlayer drops the previous player's.
    private CompositeDisposable playerSubscriptions = new CompositeDisposable();

    private void OnDestroy()
    {
        playerSubscriptions.Dispose();
    }

    public void SetPlayer(string playerId)
    {
        playerSubscriptions.Clear();
        playerData = PlayerData.Get(playerId);
        playerData.OnPlayerNameChanged.AsObservable().Subscribe(_ => Refresh()).AddTo(playerSubscriptions);
        playerData.OnPlayerPortraitChanged.AsObservable().Subscribe(_ => Refresh()).AddTo(playerSubscriptions);
        Refresh();
    }

    private void Refresh()
    {
        if (null != playerNameTextMeshProUgui)
        {
            playerNameTextMeshProUgui.text = playerData.Name;
        }
        if (null != portraitImage)
        {
            portraitImage.sprite = playerData.Portrait;
        }
    }
}
