/*
 * Holds one player's or NPC's client-side profile and announces each change through its own
 * PlayerDataEvent, which passes the changed instance to listeners. The private constructors are
 * reached only through the static Add and Get methods, which keep one shared instance per player
 * id so every holder sees the same updates. Server messages enter through the Set* methods, which
 * replace or merge the stored lists and dictionaries and then fire the matching event. For players
 * with a Facebook id, the portrait comes from a shared cache of downloaded sprites. When that
 * cache evicts a sprite, the static constructor resets the registered player's portrait before
 * destroying the sprite and its texture.
 */
#define DEBUGLOG

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using AdvancedInspector;
using CommonMessages;
using LocalizationEditor;
using UnityEngine.Events;
using UniRx;
using UI.Service;

[Serializable]
[AdvancedInspector.AdvancedInspector(false)]
public class PlayerData
{
    /// <summary>
    /// A concrete subclass of the generic UnityEvent, so each change event can be created and
    /// invoked with the changed PlayerData as its argument.
    /// </summary>
    public class PlayerDataEvent : UnityEvent<PlayerData> { }

    [Inspect, SerializeField] public LootMessages.CrewType Type { get; private set; }

    public int Level
    {
        // Both branches return the stored level. The GameData check only logs.
        get
        {
            if (null == GameData.Instance)
            {
                DebugHelper.LogError("Invalid GameData");
                return level;
            }
            return level;
        }
        // Values below 1 trigger the assert and are then clamped, so 0 or -3 is stored as 1. No
        // event is raised here; SetLevelXp raises OnPlayerLevelOrXpChanged after setting level and
        // xp together.
        private set
        {
            DebugHelper.Assert(1 <= value, "Invalid level {0}", value);
            level = Mathf.Max(1, value);
        }
    }

    public PlayerDataEvent OnPlayerLevelOrXpChanged
    {
        get { return onPlayerLevelOrXpChanged; }
    }

    public string Name
    {
        // For Npc and Villager types the stored name is a lookup key, not a display name. It
        // fetches that NPC's client data and returns the localized string for its name. Players
        // get the stored name as is, and so does every type when GameData is missing.
        get
        {
            if (null == GameData.Instance)
            {
                DebugHelper.LogError("Invalid GameData");
                return name;
            }

            if (Type == LootMessages.CrewType.Npc|| Type == LootMessages.CrewType.Villager)
            {
                var npc = GameData.Instance.GetNpcClientData(name);
                return LocalizationEditor.LEManager.GetLocString(npc.name);
            }
            return name;
        }
        // A null or empty name is logged and ignored, leaving the old name and firing no event.
        // Any other value is stored and fires OnPlayerNameChanged even if it equals the current
        // name.
        set
        {
            if (null == value)
            {
                DebugHelper.LogError("Invalid player name");
            }
            else if (0 >= value.Length)
            {
                DebugHelper.LogError("Invalid player name");
            }
            else
            {
                name = value;
                OnPlayerNameChanged.Invoke(this);
            }
        }
    }

    public PlayerDataEvent OnPlayerNameChanged
    {
        get { return onPlayerNameChanged; }
    }

    [Inspect, SerializeField] private CrewData crewData = new CrewData();
    [Inspect, SerializeField] private int level = 1;

    private PlayerDataEvent onPlayerLevelOrXpChanged = new PlayerDataEvent();

    /// <summary>
    /// Placeholder shown until a real name is set through Name. Get can leave it in place for
    /// players it creates on demand.
    /// </summary>
    [Inspect, SerializeField] private string name = "<color=purple>INVALID PLAYER";
    private PlayerDataEvent onPlayerNameChanged = new PlayerDataEvent();

    private PlayerDataEvent onPlayerPortraitChanged = new PlayerDataEvent();

    /// <summary>
    /// Three spell slots exist from the start. The public SetSpells overload edits these slots in
    /// place and never changes their count. Only the private overload replaces the list, which can
    /// change the count.
    /// </summary>
    [Inspect, SerializeField, Collection(3, Unfolded = CollectionUnfolded.Once)] private List<SpellData> spells = new List<SpellData>() { new SpellData(1,1,false), new SpellData(2,1,false), new SpellData(3,1,false) };

    /// <summary>
    /// Replaced wholesale by SetUnlockedSpells. Its entries are separate objects from those in
    /// allSpells.
    /// </summary>
    private List<SpellData> unlockedSpells = new List<SpellData>();

    /// <summary>
    /// Filled by the constructor with every spell-book spell, locked at level 1. SetUnlockedSpells
    /// then unlocks matching entries in place.
    /// </summary>
    private List<SpellData> allSpells = new List<SpellData>();

    private PlayerDataEvent onPlayerUnlockedSpellsChanged = new PlayerDataEvent();
    private PlayerDataEvent onPlayerSpellsChanged = new PlayerDataEvent();

    private List<int> unlockedWaypoints = new List<int>();
    private PlayerDataEvent onPlayerUnlockedWaypointsChanged = new PlayerDataEvent();

    private List<PlayerServiceMessages.UnitCrewInventory> inventory = new List<PlayerServiceMessages.UnitCrewInventory>();
    private PlayerDataEvent onPlayerInventoryChanged = new PlayerDataEvent();

    private List<CollectibleMessages.CollectibleInventoryItem> collectibleInventory = new List<CollectibleMessages.CollectibleInventoryItem>();
    private PlayerDataEvent onPlayerCollectibleInventoryChanged = new PlayerDataEvent();

    private Dictionary<string, bool> collectibleLorebookCompletionStatus = new Dictionary<string, bool>();
    private PlayerDataEvent onPlayerCollectibleLorebookCompletionStatusChanged = new PlayerDataEvent();

    private List<GearModelData> gearInventory = new List<GearModelData>();
    private PlayerDataEvent onPlayerGearInventoryChanged = new PlayerDataEvent();

    private Dictionary<GearMessages.GearSlotType, GearModelData> gearLoadout = new Dictionary<GearMessages.GearSlotType, GearModelData>();
    private PlayerDataEvent onPlayerGearLoadoutChanged = new PlayerDataEvent();

    private List<SkinModelData> skinInventory = new List<SkinModelData>();
    /// <summary>
    /// Per-slot view of skinInventory holding the same SkinModelData objects. It is rebuilt from
    /// scratch by SetSkinInventory.
    /// </summary>
    private Dictionary<SkinMessages.SkinSlotType, List<SkinModelData>> sortedSkinInventory = new Dictionary<SkinMessages.SkinSlotType, List<SkinModelData>>();
    private PlayerDataEvent onPlayerSkinInventoryChanged = new PlayerDataEvent();
    /// <summary>
    /// Lookup from user skin id to inventory item. The RepeatedField overload of SetSkinLoadout
    /// depends on it, so it must be filled by SetSkinInventory first.
    /// </summary>
    private Dictionary<string, SkinModelData> skinInventoryByUserSkinId = new Dictionary<string, SkinModelData>();

    private Dictionary<SkinMessages.SkinSlotType, SkinModelData> skinLoadout = new Dictionary<SkinMessages.SkinSlotType, SkinModelData>();
    private PlayerDataEvent onPlayerSkinLoadoutChanged = new PlayerDataEvent();

    /// <summary>
    /// Editable copy of the equipped skins, so skins can be tried on without changing skinLoadout.
    /// </summary>
    private Dictionary<SkinMessages.SkinSlotType, SkinModelData> skinPreviewLoadout = new Dictionary<SkinMessages.SkinSlotType, SkinModelData>();

    [Inspect, SerializeField] private UnityEngine.Sprite portrait = null;

    /// <summary>
    /// True while a profile picture download is running. It stops GetFacebookImage from starting a
    /// second download for the same player.
    /// </summary>
    private bool isFacebookPortraitFetching = false;
    private IDisposable facebookFetchDisposable = null;
    /// <summary>
    /// Appends even if the id is already present, then notifies listeners.
    /// </summary>
    public void AddUnlockedWaypoint(int waypointId)
    {
        unlockedWaypoints.Add(waypointId);
        OnPlayerUnlockedWaypointsChanged.Invoke(this);
    }

    /// <summary>
    /// Maps each Facebook id to the single instance currently using it. The cache eviction handler
    /// uses it to find whose portrait to reset.
    /// </summary>
    public static Dictionary<string, PlayerData> facebookUserIdToPlayerData = new Dictionary<string, PlayerData>();
    public string FacebookUserId
    {
        get
        {
            return facebookUserId;
        }
        // Acts only when the id actually changes. It first stops any download in progress and
        // unregisters the old id. An empty or null value stores "" and shows the invalid portrait.
        // GetFacebookImage never starts a download for "", so the Portrait getter still works with
        // it.
        set
        {
            if (value != facebookUserId)
            {
                //remove current facebook user id
                isFacebookPortraitFetching = false;
                if (null != facebookFetchDisposable)
                {
                    facebookFetchDisposable.Dispose();
                }
                facebookFetchDisposable = null;
                if (null != facebookUserId)
                {
                    facebookUserIdToPlayerData.Remove(facebookUserId);
                }

                if (string.IsNullOrEmpty(value))
                {
                    //Remove images and restore default player portrait
                    Portrait = GameDataSprites.Instance.Get("player_portrait_invalid");
                    facebookUserId = "";
                }
                else
                {
                    //facebook user id is not empty, add it
                    if (facebookUserIdToPlayerData.ContainsKey(value))
                    {
                        facebookUserIdToPlayerData.Remove(value);
                    }
                    facebookUserIdToPlayerData.Add(value, this);
                    facebookUserId = value;

                    //set image if in image cache, or download new image
                    Portrait = GetFacebookImage();
                }
            }
        }
    }

    /// <summary>
    /// On a cache hit it returns the cached sprite. On a miss it returns the invalid-portrait
    /// sprite at once and, unless the id is empty or a download is already running, starts one. A
    /// finished download is cached and assigned through the Portrait setter, which fires
    /// OnPlayerPortraitChanged so views replace the placeholder. Finally clears the gate on
    /// success, error or disposal.
    /// </summary>
    private Sprite GetFacebookImage()
    {

        var sprite = imageCache.Get(FacebookUserId);
        if (null == sprite)
        {
            if (false == string.IsNullOrEmpty(FacebookUserId) &&
                 false == isFacebookPortraitFetching)
            {
                //gate to prevent downloading the same image multiple times
                isFacebookPortraitFetching = true;

                facebookFetchDisposable = FacebookHelper.GetProfilePicture(FacebookUserId)
                    .Finally(() =>
                    {
                        isFacebookPortraitFetching = false;
                        facebookFetchDisposable.Dispose();
                        facebookFetchDisposable = null;
                    })
                    .Subscribe((fetchedSprite) =>
                    {
                        //Add sprite to cache so that all player using this will get this cache when set
                        imageCache.Add(FacebookUserId, fetchedSprite);

                        //set portrait
                        Portrait = fetchedSprite;
                    }
                    , (e) =>
                    {
                        DebugHelper.LogError("Error fetching facebook picture. Error: " + e);
                    });
            }
            return GameDataSprites.Instance.Get("player_portrait_invalid");
        }
        return sprite;
    }

    //purge image cache IF needed
    static UnityLruCache<string, Sprite> imageCache = new UnityLruCache<string, Sprite>(50);

    /// <summary>
    /// Eviction first resets the portrait of the player registered under the evicted key, so no
    /// instance keeps pointing at a destroyed sprite. It then destroys the sprite and its texture.
    /// Only the one instance in facebookUserIdToPlayerData is reset.
    /// </summary>
    static PlayerData()
    {
        imageCache.OnEviction.Subscribe(cacheItem =>
        {
            PlayerData playerData;
            if (facebookUserIdToPlayerData.TryGetValue(cacheItem.Key, out playerData))
            {
                playerData.Portrait = GameDataSprites.Instance.Get("player_portrait_invalid");
            }
            var evictedSprite = cacheItem.Value;
            UnityEngine.Object.Destroy(evictedSprite);
            UnityEngine.Object.Destroy(evictedSprite.texture);
        });
    }

    public  UnityEngine.Sprite Portrait
    {
        // Resolution order is: Npc uses the unit's enemy portrait and Villager the unit's regular
        // portrait, both chosen by WorldCharacterType. If the sprite database is missing, it
        // returns null. Otherwise, any non-null Facebook id goes through the cache or starts a
        // download. The stored portrait is used after that, filled with the invalid sprite on
        // first use if it is still null.
        get
        {
            if (Type == LootMessages.CrewType.Npc)
            {
                var unitData = UnitStaticData.Get(WorldCharacterType);
                return unitData.PortraitEnemy;
            }
            else if (Type == LootMessages.CrewType.Villager)
            {
                var unitData = UnitStaticData.Get(WorldCharacterType);
                return unitData.Portrait;
            }
            else if (null == GameDataSprites.Instance)
            {
                DebugHelper.LogError("Invalid GameDataSprites.");
                return null;
            }

            if (null != FacebookUserId)
            {

                var facebookPortrait = GetFacebookImage();

                if ( null != facebookPortrait)
                {
                    return facebookPortrait;
                }
            }

            if (null == portrait)
            {
                portrait = GameDataSprites.Instance.Get("player_portrait_invalid");
                return portrait;
            }

            return portrait;
        }
        // Null is logged and ignored. Any other sprite is stored and fires OnPlayerPortraitChanged
        // without an equality check.
        set
        {
            if (null == value)
            {
                DebugHelper.LogError("Invalid player portrait");
            }
            else
            {
                portrait = value;
                OnPlayerPortraitChanged.Invoke(this);
            }
        }
    }

    public PlayerDataEvent OnPlayerPortraitChanged
    {
        get { return onPlayerPortraitChanged; }
    }

    /// <summary>
    /// Seeds inventory with a default entry for every inventory unit type, and allSpells with every
    /// spell-book spell locked. It does not register the instance; Add and Get do that.
    /// </summary>
    private PlayerData(string playerId)
    {
        PlayerId = playerId;
        var unitsInInventory = UnitStaticData.GetUnitsInInventory();
        foreach(int unitType in unitsInInventory)
        {
            PlayerServiceMessages.UnitCrewInventory unitInventory = GameData.CreateDefaultUnitInventory(unitType);
            inventory.Add(unitInventory);
        }

        var spellList = SpellStaticData.GetSpellsInBook();
        foreach (int spellType in spellList)
        {
            var spellData = new SpellData(spellType, level: 1, locked: true);
            allSpells.Add(spellData);
        }
    }

    /// <summary>
    /// Type is assigned before WorldCharacterType because that setter reads Type to decide whether
    /// to fire the portrait event. The Level setter clamps values below 1.
    /// </summary>
    private PlayerData(string playerId, string name, LootMessages.CrewType type, int worldCharacterType, int level) : this(playerId)
    {
        Name = name;
        Type = type;
        WorldCharacterType = worldCharacterType;
        Level = level;
    }

    private PlayerData(string playerId, string name, LootMessages.CrewType type, int worldCharacterType) : this(playerId)
    {
        Name = name;
        Type = type;
        WorldCharacterType = worldCharacterType;
    }

    /// <summary>
    /// Each step checks its own input: a null portrait, crew or spell list is logged and skipped
    /// while the other steps still run.
    /// </summary>
    private PlayerData(string playerId, string name, UnityEngine.Sprite portrait, CrewData crew, IList<SpellData> spells) : this(playerId)
    {
        Name = name;
        Portrait = portrait;
        SetCrew(crew);
        SetSpells(spells);
    }

    private void SetCrew(CrewData crew)
    {
        if (null == crew)
        {
            DebugHelper.LogError("Invalid crews");
            return;
        }

        crewData.SetCrew(crew);
    }

    /// <summary>
    /// Sets level (clamped to at least 1) and xp, then fires a single event for both.
    /// </summary>
    public void SetLevelXp(int level, int xp)
    {
        Level = level;
        Xp = xp;
        OnPlayerLevelOrXpChanged.Invoke(this);
    }

    /// <summary>
    /// Copies the given list, so later changes to the caller's list do not reach this player. The
    /// SpellData objects themselves are shared with the caller.
    /// </summary>
    private void SetSpells(IList<SpellData> spellLoadout)
    {
        if (null == spellLoadout)
        {
            DebugHelper.LogError("Invalid spells");
            return;
        }

        spells = new List<SpellData>(spellLoadout);
        OnPlayerSpellsChanged.Invoke(this);
    }

    /// <summary>
    /// Fills slots by index. Example: three slots and two entries gives slots 0 and 1 the entry
    /// data and sets slot 2's TypeId to -1. Entries beyond the slot count are ignored. Spell info
    /// is registered in SpellStaticData before the slot's ability and effect data are set.
    /// </summary>
    public void SetSpells(RepeatedField<PlayerServiceMessages.SpellLoadoutEntry> spellLoadout)
    {
        if (null == spellLoadout)
        {
            DebugHelper.LogError("Invalid spells");
            return;
        }

        for (int i = 0; i < spells.Count; ++i)
        {
            if (i < spellLoadout.Count)
            {
                spells[i].TypeId = spellLoadout[i].SpellId;
                spells[i].Level = spellLoadout[i].Level;
                SpellStaticData.AddSpellInfo(spellLoadout[i].SpellId, spellLoadout[i].SpellInfo);
                spells[i].SetAbilityData(spellLoadout[i].BattleAbilityData);
                spells[i].SetEffectInformation(spellLoadout[i].EffectList, spellLoadout[i].Level);
                continue;

            }

            spells[i].TypeId = -1;
        }
        OnPlayerSpellsChanged.Invoke(this);
    }

    /// <summary>
    /// The unlocked list is rebuilt from the message. Each spell-book entry whose id appears is
    /// unlocked and takes that entry's level and data. Book spells missing from the message are not
    /// locked again. Inside the lambdas, unlockedSpells is the parameter, not the field.
    /// </summary>
    public void SetUnlockedSpells(RepeatedField<PlayerServiceMessages.SpellLoadoutEntry> unlockedSpells)
    {
        this.unlockedSpells = unlockedSpells.Select(spell => new SpellData(spell.SpellId, spell.Level, false)).ToList();
        allSpells.ForEach(spellData =>
        {
            unlockedSpells.ForEach(unlockedSpellDataLoadout =>
            {
                if (spellData.TypeId == unlockedSpellDataLoadout.SpellId)
                {
                    spellData.IsLocked = false;
                    spellData.Level = unlockedSpellDataLoadout.Level;
                    SpellStaticData.AddSpellInfo(unlockedSpellDataLoadout.SpellId, unlockedSpellDataLoadout.SpellInfo);
                    spellData.SetAbilityData(unlockedSpellDataLoadout.BattleAbilityData);
                    spellData.SetEffectInformation(unlockedSpellDataLoadout.EffectList, unlockedSpellDataLoadout.Level);
                }
            });
        });
        OnPlayerUnlockedSpellsChanged.Invoke(this);
    }

    /// <summary>
    /// Stores the caller's list itself, so later AddUnlockedWaypoint calls also change that list.
    /// </summary>
    public void SetUnlockedWaypoints(List<int> waypointIds)
    {
        if (null == waypointIds)
        {
            DebugHelper.LogError("Invalid waypoints");
            return;
        }

        unlockedWaypoints = waypointIds;
        OnPlayerUnlockedWaypointsChanged.Invoke(this);
    }

    /// <summary>
    /// Read-only wrapper over the current list. It shows in-place slot changes, but not a list
    /// later swapped in by the private SetSpells.
    /// </summary>
    public IList<SpellData> Spells
    {
        get { return spells.AsReadOnly(); }
    }

    public ReadOnlyCollection<SpellData> UnlockedSpells
    {
        get { return unlockedSpells.AsReadOnly(); }
    }

    public ReadOnlyCollection<SpellData> AllSpells
    {
        get { return allSpells.AsReadOnly(); }
    }

    public PlayerDataEvent OnPlayerUnlockedSpellsChanged
    {
        get { return onPlayerUnlockedSpellsChanged; }
    }

    public PlayerDataEvent OnPlayerSpellsChanged
    {
        get { return onPlayerSpellsChanged; }
    }

    public ReadOnlyCollection<int> UnlockedWaypoints
    {
        get { return unlockedWaypoints.AsReadOnly(); }
    }

    public PlayerDataEvent OnPlayerUnlockedWaypointsChanged
    {
        get { return onPlayerUnlockedWaypointsChanged; }
    }

    private int worldCharacterType;
    public int WorldCharacterType
    {
        get
        {
            return worldCharacterType;
        }
        // Only Npc and Villager portraits depend on this value, so only they fire
        // OnPlayerPortraitChanged here.
        private set
        {
            worldCharacterType = value;
            if (Type == LootMessages.CrewType.Npc || Type == LootMessages.CrewType.Villager)
            {
                OnPlayerPortraitChanged.Invoke(this);
            }

        }
    }

    [Inspect, SerializeField] public int Xp { get; private set; }
    public string PlayerId { get; private set; }
    public string UserId { get; set; }
    public int ZoneId { get; set; }
    public bool IsOnline { get; set; }

    private string facebookUserId;

    public PlayerDataEvent OnPlayerInventoryChanged
    {
        get { return onPlayerInventoryChanged; }
    }

    public IList<PlayerServiceMessages.UnitCrewInventory> Inventory
    {
        get { return inventory.AsReadOnly(); }
    }

    public PlayerDataEvent OnPlayerCollectibleInventoryChanged
    {
        get { return onPlayerCollectibleInventoryChanged; }
    }

    public IList<CollectibleMessages.CollectibleInventoryItem> CollectibleInventory
    {
        get { return collectibleInventory.AsReadOnly(); }
    }

    public PlayerDataEvent OnPlayerCollectibleLorebookCompletionStatusChanged
    {
        get { return onPlayerCollectibleLorebookCompletionStatusChanged; }
    }

    /// <summary>
    /// Returns the live dictionary. Writes through it change the state without firing the
    /// completion event.
    /// </summary>
    public IDictionary<string, bool> CollectibleLorebookCompletionStatus
    {
        get { return collectibleLorebookCompletionStatus; }
    }

    public PlayerDataEvent OnPlayerGearInventoryChanged
    {
        get { return onPlayerGearInventoryChanged; }
    }

    public IList<GearModelData> GearInventory
    {
        get { return gearInventory.AsReadOnly(); }
    }

    public PlayerDataEvent OnPlayerGearLoadoutChanged
    {
        get { return onPlayerGearLoadoutChanged; }
    }

    /// <summary>
    /// Returns the live dictionary, which SetGearLoadout replaces with a new one. References kept
    /// from an earlier call go stale.
    /// </summary>
    public Dictionary<GearMessages.GearSlotType, GearModelData> GearLoadout
    {
        get { return gearLoadout; }
    }

    public PlayerDataEvent OnPlayerSkinInventoryChanged
    {
        get { return onPlayerSkinInventoryChanged; }
    }

    public IList<SkinModelData> SkinInventory
    {
        get { return skinInventory.AsReadOnly(); }
    }

    /// <summary>
    /// Returns null, not an empty list, for a slot with no skins.
    /// </summary>
    public IList<SkinModelData> SkinInventoryBySlot(SkinMessages.SkinSlotType slotType)
    {
        List<SkinModelData> outList = null;
        sortedSkinInventory.TryGetValue(slotType, out outList);
        return (outList != null) ? outList.AsReadOnly() : null;
    }

    public PlayerDataEvent OnPlayerSkinLoadoutChanged
    {
        get { return onPlayerSkinLoadoutChanged; }
    }

    public Dictionary<SkinMessages.SkinSlotType, SkinModelData> SkinLoadout
    {
        get { return skinLoadout; }
    }

    /// <summary>
    /// Live dictionary meant for edits while previewing. SetSkinLoadout replaces or clears it.
    /// </summary>
    public Dictionary<SkinMessages.SkinSlotType, SkinModelData> SkinPreviewLoadout
    {
        get { return skinPreviewLoadout; }
    }

    public CrewData GetCrewData()
    {
        return crewData;
    }

    /// <summary>
    /// Empties the id registry, so later Get calls build fresh instances. It leaves the Facebook
    /// map and image cache as they are.
    /// </summary>
    public static void Initialize()
    {
        playerIdToPlayerData.Clear();
    }

    private static Dictionary<string, PlayerData> playerIdToPlayerData = new Dictionary<string, PlayerData>();

    /// <summary>
    /// Upsert. An existing instance is updated in place so references held elsewhere stay valid,
    /// and each setter fires its own event. Type is set before WorldCharacterType so the portrait
    /// event check sees the new type.
    /// </summary>
    public static PlayerData Add(string playerId, string name, int level, LootMessages.CrewType type = LootMessages.CrewType.Player, int worldCharacterType = 0)
    {
        if (IsExist(playerId))
        {
            playerIdToPlayerData[playerId].Name = name;
            playerIdToPlayerData[playerId].Type = type;
            playerIdToPlayerData[playerId].WorldCharacterType = worldCharacterType;
            playerIdToPlayerData[playerId].Level = level;
            return playerIdToPlayerData[playerId];
        }

        var playerData = new PlayerData(playerId, name, type, worldCharacterType, level);
        playerIdToPlayerData.Add(playerId, playerData);
        return playerData;
    }

    /// <summary>
    /// Same as the overload with a level, but an existing player's level is left unchanged. A new
    /// one starts at level 1.
    /// </summary>
    public static PlayerData Add(string playerId, string name, LootMessages.CrewType type = LootMessages.CrewType.Player, int worldCharacterType = 0)
    {
        if (IsExist(playerId))
        {
            playerIdToPlayerData[playerId].Name = name;
            playerIdToPlayerData[playerId].Type = type;
            playerIdToPlayerData[playerId].WorldCharacterType = worldCharacterType;
            return playerIdToPlayerData[playerId];
        }

        var playerData = new PlayerData(playerId, name, type, worldCharacterType);
        playerIdToPlayerData.Add(playerId, playerData);
        return playerData;
    }

    /// <summary>
    /// Upsert for a player with a portrait, crew and spell loadout. Null arguments are logged and
    /// skipped by the individual setters.
    /// </summary>
    public static PlayerData Add(string playerId, string name, UnityEngine.Sprite portrait, CrewData crew, IList<SpellData> spells)
    {
        if (IsExist(playerId))
        {
            playerIdToPlayerData[playerId].Name = name;
            playerIdToPlayerData[playerId].Portrait = portrait;
            playerIdToPlayerData[playerId].SetCrew(crew);
            playerIdToPlayerData[playerId].SetSpells(spells);
            return playerIdToPlayerData[playerId];
        }

        var playerData = new PlayerData(playerId, name, portrait, crew, spells);
        playerIdToPlayerData.Add(playerId, playerData);
        return playerData;
    }

    /// <summary>
    /// Never returns null. An unknown id creates and registers a bare instance with the placeholder
    /// name, default type and default inventory.
    /// </summary>
    public static PlayerData Get(string playerId)
    {
        PlayerData playerData;
        if (!playerIdToPlayerData.TryGetValue(playerId, out playerData))
        {
            playerData = new PlayerData(playerId);
            playerIdToPlayerData.Add(playerId, playerData);
        }
        return playerData;
    }

    public static bool IsExist(string playerId)
    {
        return playerIdToPlayerData.ContainsKey(playerId);
    }

    /// <summary>
    /// True when every unit quantity is zero. It is also true for an empty inventory, since All
    /// over no items returns true.
    /// </summary>
    public bool IsInventoryEmpty()
    {
        return inventory.All(unit => unit.UnitQty == 0);
    }

    /// <summary>
    /// Merges by UnitType into existing entries only. Incoming types with no entry are ignored, and
    /// entries missing from the input keep their old values.
    /// </summary>
    public void SetInventory(List<PlayerServiceMessages.UnitCrewInventory> inventoryList)
    {
        foreach (var newUnitCrewInventory in inventoryList)
        {
            inventory.ForEach(unitCrewInventory =>
            {
                if (unitCrewInventory.UnitType == newUnitCrewInventory.UnitType)
                {
                    unitCrewInventory.CanBeUpgraded = newUnitCrewInventory.CanBeUpgraded;
                    unitCrewInventory.UnitLevel = newUnitCrewInventory.UnitLevel;
                    unitCrewInventory.UnitQty = newUnitCrewInventory.UnitQty;
                }
            });
        }
        OnPlayerInventoryChanged.Invoke(this);
    }

    /// <summary>
    /// Stores the caller's list itself rather than a copy.
    /// </summary>
    public void SetCollectibleInventory(List<CollectibleMessages.CollectibleInventoryItem> collectibleInventoryList)
    {
        collectibleInventory = collectibleInventoryList;
        OnPlayerCollectibleInventoryChanged.Invoke(this);
    }

    /// <summary>
    /// Merges the entries. Keys missing from data keep their values, and nothing is removed.
    /// </summary>
    public void SetCollectibleLorebookCompletionStatus(MapField<string, bool> data)
    {
        foreach (var keyValue in data)
        {
            collectibleLorebookCompletionStatus[keyValue.Key] = keyValue.Value;
        }
        OnPlayerCollectibleLorebookCompletionStatusChanged.Invoke(this);
    }

    /// <summary>
    /// Marks the tag complete, adding it if absent.
    /// </summary>
    public void UpdateCollectibleLorebookCompletionStatus(string tag)
    {
        collectibleLorebookCompletionStatus[tag] = true;
        OnPlayerCollectibleLorebookCompletionStatusChanged.Invoke(this);
    }

    public void SetGearInventory(List<GearMessages.GearInventoryItem> gearInventoryList)
    {
        gearInventory = gearInventoryList.Select(item => new GearModelData(item)).ToList();
        OnPlayerGearInventoryChanged.Invoke(this);
    }

    /// <summary>
    /// Keyed by slot type. ToDictionary throws if two items share a slot.
    /// </summary>
    public void SetGearLoadout(List<GearMessages.GearInventoryItem> gearLoadoutList)
    {
        gearLoadout = gearLoadoutList.Select(item => new GearModelData(item)).ToDictionary(data => data.SlotType);
        OnPlayerGearLoadoutChanged.Invoke(this);
    }

    /// <summary>
    /// Rebuilds all three skin views from the same SkinModelData objects before firing the event.
    /// Two items with the same UserSkinId make the Add call throw.
    /// </summary>
    public void SetSkinInventory(List<SkinMessages.SkinInventoryItem> skinInventoryList)
    {
        skinInventory = skinInventoryList.Select(item => new SkinModelData(item)).ToList();

        skinInventoryByUserSkinId.Clear();
        sortedSkinInventory.Clear();

        for (int i = 0; i < skinInventory.Count; ++i)
        {
            List<SkinModelData> sortedSkins = null;
            if (!sortedSkinInventory.ContainsKey(skinInventory[i].SlotType))
            {
                sortedSkins = new List<SkinModelData>();
                sortedSkinInventory.Add(skinInventory[i].SlotType, sortedSkins);
            }
            else
            {
                sortedSkins = sortedSkinInventory[skinInventory[i].SlotType];
            }

            sortedSkins.Add(skinInventory[i]);

            skinInventoryByUserSkinId.Add(skinInventory[i].UserSkinId, skinInventory[i]);
        }

        OnPlayerSkinInventoryChanged.Invoke(this);
    }

    /// <summary>
    /// Builds two separate sets of objects, so editing a preview item never changes the equipped
    /// one.
    /// </summary>
    public void SetSkinLoadout(List<SkinMessages.SkinInventoryItem> skinLoadoutList)
    {
        skinLoadout = skinLoadoutList.Select(item => new SkinModelData(item)).ToDictionary(data => data.SlotType);
        skinPreviewLoadout = skinLoadoutList.Select(item => new SkinModelData(item)).ToDictionary(data => data.SlotType);

        OnPlayerSkinLoadoutChanged.Invoke(this);
    }

    /// <summary>
    /// Resolves ids through the inventory lookup, so SetSkinInventory must run first. Unknown ids
    /// are skipped. Both dictionaries receive the same inventory objects, and two ids in one slot
    /// make Add throw.
    /// </summary>
    public void SetSkinLoadout(RepeatedField<string> userSkinIds)
    {
        skinLoadout.Clear();
        skinPreviewLoadout.Clear();
        for (int i = 0; i < userSkinIds.Count; ++i)
        {
            SkinModelData skinModelData;
            if (skinInventoryByUserSkinId.TryGetValue(userSkinIds[i], out skinModelData))
            {
                skinLoadout.Add(skinModelData.SlotType, skinModelData);
                skinPreviewLoadout.Add(skinModelData.SlotType, skinModelData);
            }
        }
        OnPlayerSkinLoadoutChanged.Invoke(this);
    }

    /// <summary>
    /// Moves one unit of type fromInventory out of the inventory, floored at zero, and one unit of
    /// type fromLoadout back in. Example: with {5: qty 2}, SwapInventory(7, 5) leaves 5 at qty 1
    /// and adds a new entry for 7 at qty 1. A fromLoadout of 0 never creates an entry.
    /// </summary>
    public void SwapInventory(int fromLoadout, int fromInventory)
    {
        var loadout = inventory.Find(item => item.UnitType == fromInventory);
        if (loadout != null)
        {
            loadout.UnitQty = Math.Max(0, loadout.UnitQty - 1);
        }

        var inv = inventory.Find(item => item.UnitType == fromLoadout);
        if (inv != null)
        {
            inv.UnitQty++;
        }
        else
        {
            if (fromLoadout != 0)
            {
                var invItem = GameData.CreateDefaultUnitInventory(fromLoadout);
                invItem.UnitQty = 1;
                invItem.CanBeUpgraded = false;
                inventory.Add(invItem);
            }
        }
        OnPlayerInventoryChanged.Invoke(this);
    }

    /// <summary>
    /// For non-inventory units, and for inventory units with no entry (which is logged), it returns
    /// a fresh default entry that is not stored. Changes made to that entry do not persist.
    /// </summary>
    public PlayerServiceMessages.UnitCrewInventory GetUnitInventory(int unitTypeId)
    {
        var unitData = UnitStaticData.Get(unitTypeId);
        if (unitData.IsInventory)
        {
            var unitInventory = this.inventory.Find(inventory => inventory.UnitType == unitTypeId);
            if (unitInventory == null)
            {
                DebugHelper.LogError("Invalid unitTypeId {0}", unitTypeId);
                unitInventory = GameData.CreateDefaultUnitInventory(unitTypeId);
            }
            return unitInventory;
        }
        else
        {
            return GameData.CreateDefaultUnitInventory(unitTypeId);
        }
    }

    /// <summary>
    /// Raw stored name, without the NPC lookup and localization done by Name.
    /// </summary>
    public string GetInitializedName()
    {
        return name;
    }

    /// <summary>
    /// TrimStart removes any leading run of the characters n, p and c, not just the exact prefix.
    /// So "npc12" gives 12, and "cnp5" gives 5. A remainder that is not a number returns -1.
    /// </summary>
    public int GetNpcId()
    {
        var idString = name.TrimStart("npc".ToCharArray());
        int npcId;
        if (int.TryParse(idString, out npcId))
        {
            return npcId;
        }
        return -1;
    }

    private Dictionary<int, PlayerNpcCooldown> playerNpcCooldowns = new Dictionary<int, PlayerNpcCooldown>();
    /// <summary>
    /// Returns null when no cooldown is stored for the id.
    /// </summary>
    public PlayerNpcCooldown GetNpcCooldown(int npcId)
    {
        return (playerNpcCooldowns.ContainsKey(npcId))
            ? playerNpcCooldowns[npcId]
            : null;
    }

    /// <summary>
    /// Always drops the old entry first. A cooldown marked for deletion is therefore only removed,
    /// never re-added.
    /// </summary>
    public void AddOrUpdateNpcCooldown(PlayerNpcCooldown playerNpcCooldown)
    {
        var npcId = playerNpcCooldown.NpcId;
        playerNpcCooldowns.Remove(npcId);
        if (!playerNpcCooldown.IsMarkedForDeletion)
        {
            playerNpcCooldowns.Add(npcId, playerNpcCooldown);
        }
    }
}
