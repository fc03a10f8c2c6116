/*
 * Keeps a hero panel in sync with the current game player's hero type, level and gear loadout. On
 * Start it binds to the player named by GameData and rebinds whenever that player changes. Each
 * binding subscribes to level/xp, gear and hero-type change streams, and every one of them calls
 * Refresh, which pushes fresh values into the info, unit and portrait child components. Per-player
 * subscriptions are disposed on rebind and on destroy.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Assertions;
using TMPro;
using UniRx;

public class GameHeroUI : MonoBehaviour
{
    private HeroInfoUI heroInfoUI;
    private HeroPortraitUI heroPortraitUI;

    private IDisposable disposableGearChanged;
    private IDisposable disposableLevelUp;
    private IDisposable disposableHeroTypeChanged;

    private UnitUI unitUI;
    private PlayerData playerData;

    private void Awake()
    {
        // The true argument includes inactive children, so hidden panels are still found; Refresh
        // uses all three without null checks.
        heroInfoUI = GetComponentInChildren<HeroInfoUI>(true);
        unitUI = GetComponentInChildren<UnitUI>(true);
        heroPortraitUI = GetComponentInChildren<HeroPortraitUI>(true);
    }

    void Start()
    {
        string playerId = GameData.Instance.GamePlayerId;
        SetPlayer(playerId);
        // AddTo(this) ends this subscription with the object, which is why ClearSubscriptions
        // leaves it alone.
        GameData.Instance.OnGamePlayerChanged.AsObservable().Subscribe(SetPlayer).AddTo(this);
    }
    private void OnDestroy()
    {
        ClearSubscriptions();
    }
    /// <summary>
    /// Nulling after Dispose makes repeated calls, such as on rebind followed by OnDestroy, do
    /// nothing more.
    /// </summary>
    private void ClearSubscriptions()
    {
        if (disposableLevelUp != null)
        {
            disposableLevelUp.Dispose();
            disposableLevelUp = null;
        }
        if (disposableGearChanged != null)
        {
            disposableGearChanged.Dispose();
            disposableGearChanged = null;
        }
        if (disposableHeroTypeChanged != null)
        {
            disposableHeroTypeChanged.Dispose();
            disposableHeroTypeChanged = null;
        }

    }
    public void Refresh()
    {
        // Guards calls that arrive before Start has bound a player.
        if (playerData == null)
        {
            return;
        }

        CrewData crewData = playerData.GetCrewData();
        int heroTypeId = crewData.Hero.TypeId;
        int heroLevel = playerData.Level;
        heroInfoUI.SetHeroInfo(heroTypeId, heroLevel, playerData.GearLoadout.Values);
        unitUI.SetUnit(heroTypeId, heroLevel, true, true, false);
        heroPortraitUI.SetHeroPortrait(playerData);
    }

    private void SetPlayer(string playerId)
    {
        PlayerData newPlayerData = PlayerData.Get(playerId);
        // The old player's subscriptions are dropped before the fields are overwritten, so none is
        // left running.
        ClearSubscriptions();
        playerData = newPlayerData;
        disposableLevelUp = playerData.OnPlayerLevelOrXpChanged.AsObservable().Subscribe(_ => Refresh());
        disposableGearChanged = playerData.OnPlayerGearLoadoutChanged.AsObservable().Subscribe(_ => Refresh());
        CrewData crewData = playerData.GetCrewData();
        // This watches the hero held by the crew at bind time, while Refresh reads the crew data
        // again on every call.
        disposableHeroTypeChanged = crewData.Hero.OnUnitTypeIdChanged.AsObservable().Subscribe(_ => Refresh());
        Refresh();
    }
}
