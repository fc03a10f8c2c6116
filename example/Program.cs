// The host's part: builds the game's scene in code, as the scene file would, runs the engine loop
// at a steady frame rate while it reads standard input, and prints the scene dump when input ends.
using System;
using System.Collections.Concurrent;
using System.Threading;
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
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

// World: the camera, and a villager (its model tilting toward the camera) and a knight, made as
// the spawner makes them: each is in the characters' runtime set while it is there.
var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
var nameplates = ScriptableObject.CreateInstance<NameplateRuntimeDictionary>();
Child("MainCamera", scene, typeof(Camera)).transform.position = new Vector3(0, 5, -10);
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

scene.SetActive(true);
GameData.Instance.OnGamePlayerChanged.AddListener(id => gamePlayerLabel.text = "Game player " + PlayerData.Get(id).Name + " (" + id + ")");
// As the server's host, the battle is fed once the game is logged in: the knight spawns and is hit.
GameData.Instance.OnGamePlayerChanged.AddListener(id => { server.SpawnUnit("knight1", 100, true); server.DamageUnit("knight1", 70); });

var input = new BlockingCollection<string>();
new Thread(() =>
{
    for (string line; (line = Console.ReadLine()) != null;)
        input.Add(line);
    input.CompleteAdding();
}) { IsBackground = true }.Start();

while (!input.IsCompleted)
{
    StandInHostLoop.Step();
    while (input.TryTake(out var line))
        Console.Error.WriteLine("input: " + line);
    Thread.Sleep((int)(StandInHostLoop.FrameTime * 1000));
}
// Lets a login still under way finish at the same frame rate, then runs the last frames at that
// rate too, so the updates that the login brings arrive.
StandInHostLoop.StepUntil(() => GameData.Instance.GamePlayerId != "", 300, (int)(StandInHostLoop.FrameTime * 1000));
StandInHostLoop.StepUntil(() => false, 30, (int)(StandInHostLoop.FrameTime * 1000));
Console.Write(StandInHostLoop.DumpScene());
