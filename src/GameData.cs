using System.Collections.Generic;
using Common.Gear;
using Data;
using GameDataEditor;
using LocalizationEditor;
using PlayerServiceMessages;
using UI.Shop;
using UnityEngine;

/// <summary>
/// The game's start object: loads the game data file and the localization data file (both from
/// Resources), initializes the static data classes from the game data, and serves the records
/// that the UI reads.
/// </summary>
public class GameData : MonoBehaviour
{
    private const string GameDataFile = "game_data";
    private const string LocalizationFile = "localization";

    public static GameData Instance { get; private set; }

    /// <summary>
    /// The player this game is played as; empty until a login sets it. Setting another id raises
    /// OnGamePlayerChanged with it.
    /// </summary>
    public string GamePlayerId
    {
        get { return gamePlayerId; }
        set
        {
            if (gamePlayerId != value)
            {
                gamePlayerId = value;
                onGamePlayerChanged.Invoke(gamePlayerId);
            }
        }
    }

    public UnityEventString OnGamePlayerChanged
    {
        get { return onGamePlayerChanged; }
    }

    private string gamePlayerId = "";
    private UnityEventString onGamePlayerChanged = new UnityEventString();

    private Dictionary<int, GDEquest_chapter_clientData> questChapterClientData = new Dictionary<int, GDEquest_chapter_clientData>();
    private Dictionary<string, GDEnpc_clientData> npcClientData = new Dictionary<string, GDEnpc_clientData>();

    private void Awake()
    {
        Instance = this;
        GDEDataManager.Init(GameDataFile);
        LEManager.Init(LocalizationFile);

        SpellStaticData.Initialize();
        CollectibleStaticData.Initialize();
        UnitStaticData.Initialize();
        CurrencyStaticData.Initialize();
        ChestStaticData.Initialize();
        GearStaticData.Initialize();
        ShopStaticData.Initialize();
        PlayerData.Initialize();

        foreach (GDEquest_chapter_clientData questChapter in GDEDataManager.GetAllItems<GDEquest_chapter_clientData>())
            questChapterClientData.TryAdd(questChapter.id, questChapter);
        foreach (GDEnpc_clientData npc in GDEDataManager.GetAllItems<GDEnpc_clientData>())
            npcClientData.TryAdd(npc.Key, npc);
    }

    public bool IsGamePlayer(string playerId)
    {
        return gamePlayerId == playerId;
    }

    /// <summary>
    /// A unit of that type as a player holds it before any is bought: level 1, none owned, not
    /// upgradable.
    /// </summary>
    public static UnitCrewInventory CreateDefaultUnitInventory(int unitType)
    {
        return new UnitCrewInventory { UnitType = unitType, UnitLevel = 1, UnitQty = 0, CanBeUpgraded = false };
    }

    /// <summary>
    /// Null for an unknown chapter id.
    /// </summary>
    public GDEquest_chapter_clientData GetQuestChapterClientData(int questChapterId)
    {
        GDEquest_chapter_clientData clientData;
        if (!questChapterClientData.TryGetValue(questChapterId, out clientData))
            DebugHelper.LogError("Invalid quest chapter id {0}", questChapterId);
        return clientData;
    }

    /// <summary>
    /// The npc of that item key in the game data; null for an unknown key.
    /// </summary>
    public GDEnpc_clientData GetNpcClientData(string npcKey)
    {
        GDEnpc_clientData clientData;
        if (!npcClientData.TryGetValue(npcKey, out clientData))
            DebugHelper.LogError("Invalid npc key {0}", npcKey);
        return clientData;
    }
}
