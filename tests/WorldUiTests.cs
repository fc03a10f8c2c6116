/*
 * Tests world and battle UI built on registered characters. It covers the villager portrait that
 * clones a character model, nameplates chosen by crew kind that follow their character, the hero
 * panel bound to the game player, and battle health sliders fed by unit events from the
 * StandInServer. Spawn sets a Character's fields while inactive and then activates it, and the UI
 * managers find it by instance id in the CharacterRuntimeDictionary. The builders create children
 * in the order the assertions read them, and Plates, Shown and Bars turn what is displayed into
 * comparable strings.
 */
using System.Collections.Generic;
using System.Linq;
using GearMessages;
using LocalizationEditor;
using LootMessages;
using Mr.Fork;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WorldUiTests : EngineTest, System.IDisposable
{
    private readonly StandInServer server = new StandInServer();

    /// <summary>
    /// The unqualified Dispose() call binds to the base class method, so there is no recursion; the
    /// server is disposed last.
    /// </summary>
    void System.IDisposable.Dispose()
    {
        Dispose();
        server.Dispose();
    }

    /// <summary>A character as the game's spawner makes it: set up inactive, then activated so it registers itself.</summary>
    private static Character Spawn(CharacterRuntimeDictionary characters, string instanceId, bool isEnemy = false, params System.Type[] childComponents)
    {
        var go = SceneObject(instanceId, null, false);
        var character = go.AddComponent<Character>()
            .SetField("instanceId", instanceId).SetField("isEnemy", isEnemy).SetField("characters", characters);
        // The optional Model child carries components such as TiltToLookAtCamera or
        // CharacterDirector, and tests reach it through GetChild(0).
        if (childComponents.Length > 0)
            SceneObject("Model", go, true, childComponents);
        go.SetActive(true);
        return character;
    }

    [Fact]
    public void VillagerPortraitReplacesTheModelResetsItsPoseAndStopsTheTilt()
    {
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        // A camera away from the origin gives the tilt component a direction to face, so the live
        // villager ends with a non-identity rotation.
        SceneObject("Camera", null, true, typeof(Camera)).transform.position = new Vector3(0, 0, -10);
        Spawn(characters, "villager1", false, typeof(TiltToLookAtCamera));
        var second = Spawn(characters, "villager2", false, typeof(TiltToLookAtCamera));
        // The second villager sits away from the origin, yet its clone must land at local zero in
        // the holder.
        second.transform.position = new Vector3(5, 0, 0);
        var scene = Scene();
        var holder = SceneObject("Holder", scene);
        var portrait = SceneObject("Portrait", scene).AddComponent<VillagerPortrait>()
            .SetField("villageHolder", holder.transform).SetField("characters", characters);
        scene.SetActive(true);

        portrait.RenderVillager("villager1");
        // Rendering a second villager replaces the first model, leaving a single child in the
        // holder.
        portrait.RenderVillager("villager2");
        StandInHostLoop.Step();

        Assert.Equal(1, holder.transform.childCount);
        var model = holder.transform.GetChild(0);
        Assert.Equal("villager2(Clone)", model.name);
        Assert.Equal(Vector3.zero, model.localPosition);
        var tilt = model.GetComponentInChildren<TiltToLookAtCamera>();
        // The clone's tilt is disabled and its rotation reset, while the live villager's tilt has
        // turned it.
        Assert.False(tilt.enabled);
        Assert.Equal(Quaternion.identity, tilt.transform.rotation);
        Assert.NotEqual(Quaternion.identity, second.GetComponentInChildren<TiltToLookAtCamera>().transform.rotation);
        // The original character stays registered under its id; the clone does not take its place.
        Assert.Same(second, characters.Get("villager2"));

        // An unknown id leaves the current model in place.
        portrait.RenderVillager("nobody");
        Assert.Same(model, holder.transform.GetChild(0));
        Object.Destroy(model.gameObject);
        Assert.Same(second, characters.Get("villager2"));
    }

    /// <summary>
    /// Append puts T after any extra types, so components such as TextMeshProUGUI are added before
    /// T.
    /// </summary>
    private static T Ui<T>(string name, GameObject parent, params System.Type[] more) where T : Component =>
        SceneObject(name, parent, true, more.Append(typeof(T)).ToArray()).GetComponent<T>();

    /// <summary>The nameplate manager as the scene has it: a template a kind of plate, each under an inactive holder.</summary>
    private static NameplateUIManager Nameplates(GameObject scene, CharacterRuntimeDictionary characters, NameplateRuntimeDictionary nameplates)
    {
        // The templates stay under an inactive holder, so only the plates the manager clones are
        // shown.
        var templates = SceneObject("Templates", scene, false);
        GameObject Template(string name)
        {
            var plate = SceneObject(name, templates);
            plate.AddComponent<NameplateUI>().SetField("nameplates", nameplates)
                .SetField("nameText", Ui<TextMeshProUGUI>("Name", plate)).SetField("levelText", Ui<TextMeshProUGUI>("Level", plate));
            return plate;
        }
        // There are four templates: NPC, villager, the game player and other players. A plate's
        // clone name shows which one it came from.
        return SceneObject("Nameplates", scene).AddComponent<NameplateUIManager>()
            .SetField("characters", characters).SetField("nameplates", nameplates)
            .SetField("UINameplateNPCPoolTemplate", Template("NpcPlate")).SetField("UINameplateVillagerPoolTemplate", Template("VillagerPlate"))
            .SetField("UINameplatePlayerPoolTemplate", Template("GamePlayerPlate")).SetField("UINameplatePoolTemplate", Template("PlayerPlate"));
    }

    /// <summary>
    /// Lists each plate's name followed by its texts, for example "NpcPlate(Clone) Merchant 3".
    /// </summary>
    private static IEnumerable<string> Plates(NameplateUIManager manager) => manager.transform.Cast<Transform>()
        .Select(plate => string.Join(" ", plate.GetComponentsInChildren<TextMeshProUGUI>().Select(t => t.text).Prepend(plate.name)));

    [Fact]
    public void NameplatesTakeTheTemplateOfTheirKindShowNameAndLevelAndFollowTheCharacter()
    {
        var scene = StartScene();
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        var manager = Nameplates(scene, characters, ScriptableObject.CreateInstance<NameplateRuntimeDictionary>());
        scene.SetActive(true);
        // The game player id is set before spawning, so "me" takes the game player template and
        // "you" the ordinary player one.
        GameData.Instance.GamePlayerId = "me";
        PlayerData.Add("merchant", "npc1", 3, CrewType.Npc);
        PlayerData.Add("guard", "npc2", 1, CrewType.Villager);
        PlayerData.Add("me", "Ann", 7);
        PlayerData.Add("you", "Bob", 2);
        foreach (var id in new[] { "merchant", "guard", "me", "you" })
        {
            Spawn(characters, id);
            // Each character is registered before the manager is told of its spawn.
            manager.OnCharacterSpawned(id);
        }

        // Plates follow spawn order, one per kind. NPC and villager names come from their records
        // rather than the ids passed to Add.
        Assert.Equal(new[] { "NpcPlate(Clone) Merchant 3", "VillagerPlate(Clone) Guard 1", "GamePlayerPlate(Clone) Ann 7", "PlayerPlate(Clone) Bob 2" },
            Plates(manager));
        // After a frame, the game player's plate (child 2) sits at its character's new position.
        characters.Get("me").transform.position = new Vector3(1, 2, 3);
        StandInHostLoop.Step();
        Assert.Equal(new Vector3(1, 2, 3), manager.transform.GetChild(2).position);
    }

    [Fact]
    public void NameplateSecondSpawnIsRefusedDespawnDestroysThePlateAndKillDestroysAll()
    {
        var scene = StartScene();
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        var nameplates = ScriptableObject.CreateInstance<NameplateRuntimeDictionary>();
        var manager = Nameplates(scene, characters, nameplates);
        scene.SetActive(true);
        var merchant = Spawn(characters, "merchant");
        Spawn(characters, "you");
        PlayerData.Add("merchant", "npc1", 3, CrewType.Npc);

        manager.OnCharacterSpawned("merchant");
        // A second spawn for the same id adds no plate.
        manager.OnCharacterSpawned("merchant");
        Assert.Single(Plates(manager));
        manager.OnCharacterDespawned("merchant");
        Assert.Empty(Plates(manager));
        // Despawn also removes the character's transform from nameplates.
        Assert.False(nameplates.Exists(merchant.transform));

        manager.OnCharacterSpawned("merchant");
        manager.OnCharacterSpawned("you");
        Assert.Equal(2, Plates(manager).Count());
        // Kill removes every remaining plate.
        manager.Kill();
        Assert.Empty(Plates(manager));
    }

    /// <summary>The hero panel: the hero's name, level and gear, the hero as a unit, and the player's portrait.</summary>
    private static GameHeroUI HeroPanel(GameObject scene)
    {
        var hero = SceneObject("Hero", scene);
        var info = SceneObject("Info", hero);
        info.AddComponent<HeroInfoUI>().SetField("heroName", Ui<LELocalize>("Name", info, typeof(TextMeshProUGUI)))
            .SetField("heroLevel", Ui<TextMeshProUGUI>("Level", info)).SetField("gearIcons", new[] { Ui<Image>("Gear", info) });
        var unit = SceneObject("Unit", hero);
        unit.AddComponent<UnitUI>().SetField("portrait", Ui<Image>("Portrait", unit))
            .SetField("unitName", Ui<LELocalize>("Name", unit, typeof(TextMeshProUGUI))).SetField("unitLevel", Ui<TextMeshProUGUI>("Level", unit));
        var portrait = SceneObject("Portrait", hero);
        portrait.AddComponent<HeroPortraitUI>().SetField("portrait", Ui<Image>("Image", portrait));
        return hero.AddComponent<GameHeroUI>();
    }

    /// <summary>
    /// Lists texts in hierarchy order (hero name, hero level, unit name, unit level), then sprite
    /// names (gear icon, unit portrait, player portrait).
    /// </summary>
    private static string Shown(GameHeroUI hero) => string.Join(" ", hero.GetComponentsInChildren<TextMeshProUGUI>().Select(t => t.text)
        .Concat(hero.GetComponentsInChildren<Image>().Select(i => i.sprite.name)));

    [Fact]
    public void GameHeroUIRendersAtStartOnLevelGearAndHeroChangesAndRebindsToTheNewGamePlayer()
    {
        var scene = StartScene();
        var hero = HeroPanel(scene);
        scene.SetActive(true);
        var me = PlayerData.Add("me", "Ann", 3);
        me.GetCrewData().Hero.TypeId = 1;
        me.SetGearLoadout(new List<GearInventoryItem> { new GearInventoryItem { GearId = 1 } });
        var you = PlayerData.Add("you", "Bob", 2);
        you.GetCrewData().Hero.TypeId = 2;
        GameData.Instance.GamePlayerId = "me";

        // One frame lets the panel render at Start for the game player set above.
        StandInHostLoop.Step();
        Assert.Equal("Knight 3 Knight 3 gear_sword_icon unit_knight_portrait player_portrait_invalid", Shown(hero));
        // Level, gear, hero type and portrait changes all show without stepping a frame.
        me.SetLevelXp(4, 0);
        me.SetGearLoadout(new List<GearInventoryItem> { new GearInventoryItem { GearId = 2 } });
        me.GetCrewData().Hero.TypeId = 2;
        me.Portrait = GameDataSprites.Instance.Get("ann_photo");
        Assert.Equal("Archer 4 Archer 4 gear_shield_icon unit_archer_portrait ann_photo", Shown(hero));

        // After the game player changes, updates to the old player no longer reach the panel. The
        // new player, who has no gear, is shown with no gear icon.
        GameData.Instance.GamePlayerId = "you";
        me.SetLevelXp(9, 0);
        me.Portrait = GameDataSprites.Instance.Get("ann_photo_2");
        Assert.Equal("Archer 2 Archer 2 unit_archer_portrait player_portrait_invalid", Shown(hero));
    }

    private static Slider HealthSlider(string name, GameObject parent)
    {
        var slider = Ui<Slider>(name, parent);
        // The fill Image carries a RectTransform because fillRect needs one, and Fill reads this
        // Image's colour.
        slider.fillRect = (RectTransform)Ui<Image>("Fill", slider.gameObject, typeof(RectTransform)).transform;
        return slider;
    }

    private static Color Fill(Slider slider) => slider.fillRect.GetComponent<Image>().color;

    /// <summary>
    /// The battle health bars, logged in to the server stand-in: the side sliders, running from red to
    /// green below a quarter, and the unit bar template under an inactive holder.
    /// </summary>
    private (BattleHealthUIManager, Slider player, Slider enemy) BattleHealth(CharacterRuntimeDictionary characters)
    {
        var scene = StartScene();
        SceneObject("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        var template = SceneObject("UnitBar", SceneObject("Templates", scene, false));
        template.AddComponent<BattleUnitHealthBar>().SetField("healthSlider", HealthSlider("Slider", template));
        Slider player = HealthSlider("Player", scene), enemy = HealthSlider("Enemy", scene);
        var manager = SceneObject("BattleHealth", scene).AddComponent<BattleHealthUIManager>()
            .SetField("playerHealthSlider", player).SetField("enemyHealthSlider", enemy)
            .SetField("maxHealthColor", Color.green).SetField("minHealthColor", Color.red)
            .SetField("battleHealthBarTemplate", template).SetField("characters", characters);
        scene.SetActive(true);
        // BattleHealth waits until the login has set the game player id before returning.
        StepUntil(() => GameData.Instance.GamePlayerId != "");
        return (manager, player, enemy);
    }


    private static string[] Bars(BattleHealthUIManager manager) => manager.GetComponentsInChildren<BattleUnitHealthBar>()
        .Select(bar => bar.GetComponentInChildren<Slider>()).Select(s => s.value + "/" + s.maxValue + " " + Fill(s)).ToArray();

    [Fact]
    public void BattleSideSlidersSumTheirUnitsAndMoveWithDamageAndHealsAsTheUnitBarsDo()
    {
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        var (manager, player, enemy) = BattleHealth(characters);
        Spawn(characters, "knight");
        Spawn(characters, "wolf", true).transform.position = new Vector3(4, 0, 0);

        // The two player units give the player side a max of 150, and the enemy side has 80. Only
        // the knight and the wolf are registered characters, so only they get unit bars.
        server.SpawnUnit("knight", 100, true);
        server.SpawnUnit("archer", 50, true);
        server.SpawnUnit("wolf", 80, false);
        StepUntil(() => Bars(manager).Length == 2);
        Assert.Equal((150f, 150f, 80f), (player.maxValue, player.value, enemy.maxValue));
        // The second argument is the unit's new hit points. The knight drops to 70, so the player
        // side reads 70 + 50 = 120; ModifyUnitHP to 90 then gives 140.
        server.DamageUnit("knight", 70);
        StepUntil(() => player.value == 120);
        server.ModifyUnitHP("knight", 90);
        StepUntil(() => player.value == 140);

        // Each unit bar shows hp/max, with green fill for the player unit and red for the enemy
        // one.
        Assert.Equal(new[] { "90/100 " + Color.green, "80/80 " + Color.red }, Bars(manager));
        // The enemy bar (child 1) is placed at the wolf's position.
        Assert.Equal(new Vector3(4, 0, 0), manager.transform.GetChild(1).position);
    }

    [Fact]
    public void BattleFillColourChangesOnlyBelowTheThresholdDespawnRemovesOnlyTheBarAndANewBattleStartsAfresh()
    {
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        var (manager, player, _) = BattleHealth(characters);
        Spawn(characters, "knight");
        server.SpawnUnit("knight", 100, true);
        StepUntil(() => Bars(manager).Length == 1);

        // At 30 of 100 the fill stays white. At 10 it becomes Lerp(red, green, 0.4), since the 0.1
        // fraction divided by the 0.25 threshold gives 0.4.
        server.DamageUnit("knight", 30);
        StepUntil(() => player.value == 30);
        Assert.Equal(Color.white, Fill(player));
        server.DamageUnit("knight", 10);
        StepUntil(() => player.value == 10);
        Assert.Equal(Color.Lerp(Color.red, Color.green, 0.4f), Fill(player));

        // Despawn drops only the unit bar; the side slider keeps tracking the knight's hit points
        // against max 100.
        manager.OnCharacterDespawned("knight");
        Assert.Empty(Bars(manager));
        server.ModifyUnitHP("knight", 60);
        StepUntil(() => player.value == 60);
        Assert.Equal(100, player.maxValue);

        // Re-enabling the manager starts a new battle, so the next spawn sets the side to 50 of 50
        // instead of adding to the old 100.
        manager.enabled = false;
        manager.enabled = true;
        server.SpawnUnit("knight", 50, true);
        StepUntil(() => Bars(manager).Length == 1);
        Assert.Equal((50f, 50f), (player.maxValue, player.value));
    }

    [Fact]
    public void BattleUnitBarWaitsForItsCharacterToRegisterAndForItsDirectorsInit()
    {
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        var (manager, _, enemy) = BattleHealth(characters);
        // The enemy slider takes the wolf's 80 at once, but no bar appears while no wolf character
        // is registered.
        server.SpawnUnit("wolf", 80, false);
        StepUntil(() => enemy.maxValue == 80);
        StandInHostLoop.Step(3);
        Assert.Empty(Bars(manager));

        var wolf = Spawn(characters, "wolf", true, typeof(CharacterDirector));
        var director = wolf.transform.GetChild(0).gameObject;
        // With the director child inactive, no bar appears even though the character is
        // registered. Two frames after it is activated, the bar shows.
        director.SetActive(false);
        StandInHostLoop.Step(3);
        Assert.Empty(Bars(manager));

        director.SetActive(true);
        StandInHostLoop.Step(2);
        Assert.Equal(new[] { "80/80 " + Color.red }, Bars(manager));
    }
}
