// The host's part: builds the game's scene in code, as the scene file would, runs the engine loop
// at a steady frame rate while it reads standard input, and prints the scene dump when input ends.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommonMessages;
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

var scene = new GameObject("Scene");
scene.SetActive(false);
GameObject Child(string name, GameObject parent, params Type[] components)
{
    var go = new GameObject(name, components);
    go.transform.SetParent(parent.transform, false);
    return go;
}

// The start object: loads the game data and the localization, and the static data from them.
Child("GameData", scene, typeof(GameData), typeof(GameDataSprites));

// The game's server connection, pointed at the server stand-in started here on a free loopback
// port; the game logs in (as a guest) at start, and a label shows the game player once it is set.
using var server = new StandInServer();
Child("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
var gamePlayerLabel = Child("GamePlayer", scene, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();

// World: a coin whose pick-up is raised on the collectible channel when the scene starts, and a
// label listening to that channel.
var collected = ScriptableObject.CreateInstance<GameEventCollectible>();
var coin = Child("Coin", scene).AddComponent<Collectible>();
var pickedUpLabel = Child("PickedUp", scene, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
var response = new UnityEvent<Collectible>();
response.AddListener(c => pickedUpLabel.text = "Picked up " + c.name);
Child("CollectibleListener", scene).AddComponent<GameEventListenerCollectible>()
    .SetField("gameEvent", collected).SetField("response", response);
var pickUp = new UnityEvent();
pickUp.AddListener(() => collected.Raise(coin));
Child("PickUpOnStart", scene).AddComponent<ActionOnStart>().SetField("action", pickUp);

// Quest chapter label and dialog, showing the first chapter's name and a localized dialog at start.
var chapterName = Child("QuestChapterName", scene, typeof(TextMeshProUGUI), typeof(LELocalize));
var questChapter = Child("QuestChapter", scene).AddComponent<QuestChapterUI>()
    .SetField("textLocalizedName", chapterName.GetComponent<LELocalize>());
var dialog = Child("Dialog", scene).AddComponent<DialogUI>();
var dialogContainer = Child("Container", dialog.gameObject);
dialogContainer.SetActive(false);
dialog.SetField("container", dialogContainer)
    .SetField("titleTextMeshProUgui", Child("Title", dialogContainer, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("contentTextMeshProUgui", Child("Content", dialogContainer, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("buttonOk", Child("Ok", dialogContainer, typeof(Button)).GetComponent<Button>())
    .SetField("buttonCancel", Child("Cancel", dialogContainer, typeof(Button)).GetComponent<Button>());
var showOnStart = new UnityEvent();
showOnStart.AddListener(() => questChapter.SetQuestChapter(1));
showOnStart.AddListener(() => dialog.SetLocalizedDialog(LEKeys.title_social_reauthenticate_google, LEKeys.social_reauthenticate_google));
Child("ShowOnStart", scene).AddComponent<ActionOnStart>().SetField("action", showOnStart);

// Rewards: an item, and the clan chest preview listing a chest's rewards made from an item
// template, both filled at start.
var rewardLook = ScriptableObject.CreateInstance<UI.Shop.ChestRewardsData>();
rewardLook.RarityTintColor[ItemRarity.Common] = rewardLook.RarityTintColor[ItemRarity.Any] = Color.white;
ItemUI NewItemUI(GameObject parent)
{
    var item = Child("Item", parent);
    return item.AddComponent<ItemUI>().SetField("chestRewardsData", rewardLook)
        .SetField("itemIcon", Child("Icon", item, typeof(Image)).GetComponent<Image>())
        .SetField("itemName", Child("Name", item, typeof(TextMeshProUGUI), typeof(LELocalize)).GetComponent<LELocalize>())
        .SetField("itemQtyTextMeshProUgui", Child("Qty", item, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
}
var itemUI = NewItemUI(scene);
var templates = Child("Templates", scene);
templates.SetActive(false);
var clanStyle = ScriptableObject.CreateInstance<ClanEventStyle>();
clanStyle.TierChestGlow = new[] { Color.white, Color.green };
var chestPreview = Child("ClanChestPreview", scene);
var clanChestPreview = chestPreview.AddComponent<ClanChestPreviewUi>()
    .SetField("itemTemplate", NewItemUI(templates)).SetField("rewardContainer", Child("Rewards", chestPreview).transform)
    .SetField("TierText", Child("Tier", chestPreview, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("ChestGlow", Child("Glow", chestPreview, typeof(Image)).GetComponent<Image>()).SetField("ClanEventStyle", clanStyle);
showOnStart.AddListener(() => itemUI.SetItem(new Item { ItemType = ItemType.Chest, ItemId = 2 }));
showOnStart.AddListener(() => clanChestPreview.Setup(new[]
{
    new ShopMessages.ChestRewards { Item = new Item { ItemType = ItemType.Currency, ItemId = 1, ItemQty = 500 } },
    new ShopMessages.ChestRewards { Item = new Item { ItemType = ItemType.Unit, ItemId = 2, ItemQty = 3 } },
}, 1));

// The UI event channels; a notice label shows what is raised on notifyPlayer.
var uiEvents = ScriptableObject.CreateInstance<UIEvents>();
uiEvents.notifyPlayer = ScriptableObject.CreateInstance<GameEventErrorMessage>();
var notice = Child("Notice", scene, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
var showNotice = new UnityEventString();
showNotice.AddListener(message => notice.text = message);
Child("NotifyPlayerListener", scene).AddComponent<GameEventListenerErrorMessage>()
    .SetField("gameEvent", uiEvents.notifyPlayer).SetField("response", showNotice);

// The re-authentication dialog, closed until the server refuses a sign-in token; a scene change
// it raises loads that scene.
var changeScene = ScriptableObject.CreateInstance<GameEventString>();
var loadScene = new UnityEventString();
loadScene.AddListener(SceneManager.LoadScene);
Child("ChangeSceneListener", scene).AddComponent<GameEventListenerString>()
    .SetField("gameEvent", changeScene).SetField("response", loadScene);
var reauthentication = Child("Reauthentication", scene);
var reauthenticationRoot = Child("Dialog", reauthentication);
reauthenticationRoot.SetActive(false);
reauthentication.AddComponent<ConnectPlatformReauthenticationUI>().SetField("root", reauthenticationRoot)
    .SetField("gameEventChangeScene", changeScene)
    .SetField("textTitle", Child("Title", reauthenticationRoot, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("textContent", Child("Content", reauthenticationRoot, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());

// World: the camera, and a villager (its model tilting toward the camera) and a knight, made as
// the spawner makes them: each is in the characters' runtime set while it is there.
var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
var nameplates = ScriptableObject.CreateInstance<NameplateRuntimeDictionary>();
Child("MainCamera", scene, typeof(Camera)).transform.position = new UnityEngine.Vector3(0, 5, -10);
foreach (var instanceId in new[] { "villager1", "knight1" })
{
    var character = Child(instanceId, scene).AddComponent<Character>().SetField("instanceId", instanceId).SetField("characters", characters);
    Child("Model", character.gameObject, typeof(Mr.Fork.TiltToLookAtCamera));
}

// Hero panel: the game player's hero with its level and gear, the hero as a unit, and the portrait.
var hero = Child("Hero", scene);
var heroInfo = Child("Info", hero);
heroInfo.AddComponent<HeroInfoUI>()
    .SetField("heroName", Child("Name", heroInfo, typeof(TextMeshProUGUI), typeof(LELocalize)).GetComponent<LELocalize>())
    .SetField("heroLevel", Child("Level", heroInfo, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("gearIcons", new[] { Child("Gear", heroInfo, typeof(Image)).GetComponent<Image>() });
var heroUnit = Child("Unit", hero);
heroUnit.AddComponent<UnitUI>()
    .SetField("portrait", Child("Portrait", heroUnit, typeof(Image)).GetComponent<Image>())
    .SetField("unitName", Child("Name", heroUnit, typeof(TextMeshProUGUI), typeof(LELocalize)).GetComponent<LELocalize>())
    .SetField("unitLevel", Child("Level", heroUnit, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
var heroPortrait = Child("Portrait", hero, typeof(HeroPortraitUI), typeof(Image));
heroPortrait.GetComponent<HeroPortraitUI>().SetField("portrait", heroPortrait.GetComponent<Image>());
hero.AddComponent<GameHeroUI>();

// Nameplates: a template for each kind of character, under an inactive holder, and the manager.
var nameplateTemplates = Child("NameplateTemplates", scene);
nameplateTemplates.SetActive(false);
GameObject NameplateTemplate(string name)
{
    var plate = Child(name, nameplateTemplates);
    plate.AddComponent<NameplateUI>().SetField("nameplates", nameplates)
        .SetField("nameText", Child("Name", plate, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
        .SetField("levelText", Child("Level", plate, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
    return plate;
}
var nameplateManager = Child("Nameplates", scene).AddComponent<NameplateUIManager>()
    .SetField("characters", characters).SetField("nameplates", nameplates)
    .SetField("UINameplateNPCPoolTemplate", NameplateTemplate("NpcNameplate"))
    .SetField("UINameplateVillagerPoolTemplate", NameplateTemplate("VillagerNameplate"))
    .SetField("UINameplatePlayerPoolTemplate", NameplateTemplate("GamePlayerNameplate"))
    .SetField("UINameplatePoolTemplate", NameplateTemplate("PlayerNameplate"));

// Battle health: a slider for each side, its fill turning from green to red below a quarter, and
// the unit bar template under an inactive holder.
var battleHealth = Child("BattleHealth", scene);
Slider HealthSlider(string name, GameObject parent)
{
    var slider = Child(name, parent, typeof(Slider)).GetComponent<Slider>();
    slider.fillRect = (RectTransform)Child("Fill", slider.gameObject, typeof(RectTransform), typeof(Image)).transform;
    return slider;
}
var barTemplates = Child("BarTemplates", battleHealth);
barTemplates.SetActive(false);
var barTemplate = Child("UnitBar", barTemplates);
barTemplate.AddComponent<BattleUnitHealthBar>().SetField("healthSlider", HealthSlider("Slider", barTemplate));
battleHealth.AddComponent<BattleHealthUIManager>()
    .SetField("playerHealthSlider", HealthSlider("PlayerHealth", battleHealth)).SetField("enemyHealthSlider", HealthSlider("EnemyHealth", battleHealth))
    .SetField("maxHealthColor", Color.green).SetField("minHealthColor", Color.red)
    .SetField("battleHealthBarTemplate", barTemplate).SetField("characters", characters);

// Villager portrait; at start the world's spawner registers the villager and shows its nameplate
// and portrait.
var villagerPortrait = Child("VillagerPortrait", scene).AddComponent<VillagerPortrait>().SetField("characters", characters);
villagerPortrait.SetField("villageHolder", Child("Holder", villagerPortrait.gameObject).transform);
var spawnOnStart = new UnityEvent();
spawnOnStart.AddListener(() => PlayerData.Add("villager1", "npc1", 2, LootMessages.CrewType.Villager));
spawnOnStart.AddListener(() => nameplateManager.OnCharacterSpawned("villager1"));
spawnOnStart.AddListener(() => villagerPortrait.RenderVillager("villager1"));
Child("SpawnOnStart", scene).AddComponent<ActionOnStart>().SetField("action", spawnOnStart);

// Chat: the HUD with the newest world messages, and the chat panel with its input field and the
// list's content and row prefabs (another player's row and the game player's own).
var prefabs = Child("Prefabs", scene);
prefabs.SetActive(false);
TextMeshProUGUI Label(string name, GameObject parent) => Child(name, parent, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
var chatLine = Child("ChatLine", prefabs, typeof(ChatMessageUI));
chatLine.GetComponent<ChatMessageUI>().SetField("playerNameTextMeshProUgui", Label("Name", chatLine)).SetField("messageTextMeshProUgui", Label("Message", chatLine));
var chatHud = Child("ChatHud", scene);
chatHud.AddComponent<ChatHudUi>().SetField("ChatMessagePrefab", chatLine).SetField("ChatPanel", chatHud.transform);
RectTransform ChatRow(string name)
{
    var row = Child(name, prefabs, typeof(RectTransform), typeof(PlayerUI), typeof(ChatMessageUI), typeof(ChatEntryUI));
    row.GetComponent<PlayerUI>().SetField("playerNameTextMeshProUgui", Label("Name", row)).SetField("portraitImage", Child("Portrait", row, typeof(Image)).GetComponent<Image>());
    row.GetComponent<ChatMessageUI>().SetField("messageTextMeshProUgui", Label("Message", row));
    row.GetComponent<ChatEntryUI>().SetField("timeStampTextMeshProUgui", Label("Time", row)).SetField("onlineMarker", Child("Online", row));
    return row.GetComponent<RectTransform>();
}
var chatPanel = Child("ChatPanel", scene).AddComponent<ChatPanelUi>();
var chatRows = new ChatUIScrollRectParams
{
    content = Child("Content", chatPanel.gameObject, typeof(RectTransform)).GetComponent<RectTransform>(),
    Prefab = ChatRow("ChatEntry"),
    PrefabPlayer = ChatRow("ChatEntryPlayer"),
};
var chatInput = Child("Input", chatPanel.gameObject, typeof(TMP_InputField)).GetComponent<TMP_InputField>();
chatPanel.SetField("ChatMessages", chatRows).SetField("inputField", chatInput);

scene.SetActive(true);
GameData.Instance.OnGamePlayerChanged.AddListener(id => gamePlayerLabel.text = "Game player " + PlayerData.Get(id).Name + " (" + id + ")");
// As the server's host, the battle is fed once the game is logged in: the knight spawns and is hit.
GameData.Instance.OnGamePlayerChanged.AddListener(id => { server.SpawnUnit("knight1", 100, true); server.DamageUnit("knight1", 70); });

var input = new BlockingCollection<string>();
var sent = new List<string>();
new Thread(() =>
{
    for (string line; (line = Console.ReadLine()) != null;)
        input.Add(line);
    input.CompleteAdding();
}) { IsBackground = true }.Start();

while (!input.IsCompleted)
{
    StandInHostLoop.Step();
    // Each line is typed into the chat panel's input field and submitted.
    while (input.TryTake(out var line))
    {
        chatInput.text = line;
        chatPanel.OnSubmit(chatInput.text);
        if (line != "")
            sent.Add(line);
    }
    Thread.Sleep((int)(StandInHostLoop.FrameTime * 1000));
}
// Lets a login still under way finish and the sent lines come back into the chat at the same frame
// rate, then runs the last frames at that rate too, so the updates that the login brings arrive.
StandInHostLoop.StepUntil(() => GameData.Instance.GamePlayerId != "" && sent.All(line => chatRows.Data.Any(entry => entry.Data.Message == line)),
    300, (int)(StandInHostLoop.FrameTime * 1000));
StandInHostLoop.StepUntil(() => false, 30, (int)(StandInHostLoop.FrameTime * 1000));
Console.Write(StandInHostLoop.DumpScene());
