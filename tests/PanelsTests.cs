/*
 * Drives the game's UI components inside engine scenes: ScriptableObject event channels with their
 * listener components, ItemUI showing items, rarities, shop entries and multipliers, the clan
 * chest preview filled from an ItemUI template, and the platform re-authentication dialog opened
 * by a refused login. Helpers build each component's children in the order the assertions index
 * them, wire serialized fields by name through SetField, and activate the scene last. Shown reads
 * an ItemUI back as one string of icon sprite name, name text and quantity text.
 */
using System;
using System.Collections.Generic;
using CommonMessages;
using LocalizationEditor;
using TMPro;
using UI.Shop;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

public class PanelsTests : EngineTest
{
    [Fact]
    public void EachEventChannelHandsItsPayloadToItsEnabledListeners()
    {
        var scene = Scene();
        var calls = new List<string>();
        // This local factory creates the channel asset, adds the given listener type on a new
        // object in the scene, and wires its gameEvent and response fields. It returns the channel
        // so the test can raise it.
        T Channel<T>(Type listener, string name, object response) where T : ScriptableObject
        {
            var channel = ScriptableObject.CreateInstance<T>();
            SceneObject(name, scene).AddComponent(listener).SetField("gameEvent", channel).SetField("response", response);
            return channel;
        }
        var plain = new UnityEvent();
        plain.AddListener(() => calls.Add("raised"));
        var onBool = new UnityEventBool();
        onBool.AddListener(b => calls.Add("bool " + b));
        var onString = new UnityEventString();
        onString.AddListener(s => calls.Add("string " + s));
        var onItems = new UnityEvent<List<Item>, bool, string>();
        onItems.AddListener((items, b, s) => calls.Add(items.Count + " items " + b + " " + s));
        var gameEvent = Channel<GameEvent>(typeof(GameEventListener), "Plain", plain);
        var boolEvent = Channel<GameEventBool>(typeof(GameEventListenerBool), "Bool", onBool);
        var stringEvent = Channel<GameEventString>(typeof(GameEventListenerString), "String", onString);
        // The error-message channel reuses onString, so its payload appears as a "string" entry in
        // calls.
        var errorEvent = Channel<GameEventErrorMessage>(typeof(GameEventListenerErrorMessage), "Error", onString);
        var itemsEvent = Channel<GameEventItemsBoolString>(typeof(GameEventListenerItemsBoolString), "Items", onItems);
        // The scene is activated only after every channel and response is wired, so the listeners
        // start with their fields set.
        scene.SetActive(true);

        gameEvent.Raise();
        boolEvent.Raise(true);
        stringEvent.Raise("Splash");
        errorEvent.Raise("No connection");
        itemsEvent.Raise(new List<Item> { new Item(), new Item() }, false, "Chest");
        // With the scene inactive its listeners are disabled, so "Unheard" must not reach calls;
        // the expected list ends at the items entry.
        scene.SetActive(false);
        stringEvent.Raise("Unheard");

        // The exact order shows that each Raise reached its listener before the next line ran.
        Assert.Equal(new[] { "raised", "bool True", "string Splash", "string No connection", "2 items False Chest" }, calls);
    }

    /// <summary>
    /// Rare is distinct from the white and red tints, so the rarity case can tell which dictionary
    /// entry ItemUI read.
    /// </summary>
    private static readonly Color Rare = new Color(1, 0.5f, 0);

    /// <summary>An item as the prefab has it; children: Icon, Name, Qty, Rarity, RarityBanner, Bonus.</summary>
    private static ItemUI NewItemUI(GameObject parent)
    {
        // ChestRewardsData supplies a tint and a text key per rarity. All three rarities share one
        // text key, so only ItemUI's own rule decides whether the label shows.
        var look = ScriptableObject.CreateInstance<ChestRewardsData>();
        look.RarityTintColor[ItemRarity.Common] = Color.white;
        look.RarityTintColor[ItemRarity.Any] = Color.red;
        look.RarityTintColor[(ItemRarity)2] = Rare;
        look.RarityTextKey[ItemRarity.Common] = look.RarityTextKey[ItemRarity.Any] = look.RarityTextKey[(ItemRarity)2] = "item_rarity_rare";
        var item = SceneObject("Item", parent);
        // Part creates a named child of the item carrying any extra types plus T. The children are
        // created in the order ItemPart indexes, so inserting a part here shifts every index the
        // tests use.
        T Part<T>(string name, params Type[] more) where T : Component => (T)SceneObject(name, item, true, more).AddComponent(typeof(T));
        return item.AddComponent<ItemUI>().SetField("chestRewardsData", look)
            .SetField("itemIcon", Part<Image>("Icon")).SetField("itemName", Part<LELocalize>("Name", typeof(TextMeshProUGUI)))
            .SetField("itemQty", Part<Text>("Qty")).SetField("RarityText", Part<TextMeshProUGUI>("Rarity"))
            .SetField("RarityBanner", Part<Image>("RarityBanner")).SetField("bonusBanner", SceneObject("Bonus", item))
            .SetField("xpSprite", Sprite.Create(new Texture2D(1, 1) { name = "xp_icon" }, new Rect(0, 0, 1, 1), new UnityEngine.Vector2(0.5f, 0.5f)))
            .SetField("xpNameKey", "item_xp_name");
    }

    /// <summary>
    /// Unity's GetChild throws for an index out of range, and GetComponent gives null when that
    /// child lacks T.
    /// </summary>
    private static T ItemPart<T>(ItemUI itemUI, int child) => itemUI.transform.GetChild(child).GetComponent<T>();

    /// <summary>The icon (or "hidden"), the name and the quantity label.</summary>
    private static string Shown(ItemUI itemUI)
    {
        var icon = ItemPart<Image>(itemUI, 0);
        // The sprite is read only while the icon is active, so a hidden icon reads the same
        // whatever sprite it still holds.
        return (icon.gameObject.activeSelf ? icon.sprite.name : "hidden") + " | " + ItemPart<TextMeshProUGUI>(itemUI, 1).text + " | " + ItemPart<Text>(itemUI, 2).text;
    }

    /// <summary>
    /// Returns a fresh ItemUI in a start scene, activated after construction so the component
    /// starts with all fields set.
    /// </summary>
    private static ItemUI StartedItemUI()
    {
        var scene = StartScene();
        var itemUI = NewItemUI(scene);
        scene.SetActive(true);
        return itemUI;
    }

    [Fact]
    public void ItemUIShowsEachItemTypeWithItsIconNameAndQuantity()
    {
        var itemUI = StartedItemUI();
        string Show(ItemType type, int id, int qty, bool showQty = true)
        {
            itemUI.SetItem(new Item { ItemType = type, ItemId = id, ItemQty = qty }, showQty);
            return Shown(itemUI);
        }

        // Each case pairs a type and id with the sprite and name the game data gives them; for
        // example currency 1 is Gold, and quantity 100 shows as "100".
        Assert.Equal("currency_gold_icon | Gold | 100", Show(ItemType.Currency, 1, 100));
        // Passing showQty false leaves the quantity text empty.
        Assert.Equal("currency_gem_icon | Gems | ", Show(ItemType.Currency, 2, 5, showQty: false));
        Assert.Equal("unit_archer_portrait | Archer | 3", Show(ItemType.Unit, 2, 3));
        // A chest shows quantity 1 even though 4 was requested.
        Assert.Equal("chest_golden_icon | Golden Chest | 1", Show(ItemType.Chest, 2, 4));
        Assert.Equal("xp_icon | XP | 250", Show(ItemType.Xp, 0, 250));
        // Gear shows no quantity even with showQty true.
        Assert.Equal("gear_sword_icon | Sword | ", Show(ItemType.Gear, 1, 7));
        // Child 5 is the bonus banner: hidden with no multiplier, and shown once ItemMultiplier is
        // 2.
        Assert.False(itemUI.transform.GetChild(5).gameObject.activeSelf);
        itemUI.SetItem(new Item { ItemType = ItemType.Unit, ItemId = 1, ItemQty = 2, ItemMultiplier = 2 });
        Assert.True(itemUI.transform.GetChild(5).gameObject.activeSelf);
    }

    [Fact]
    public void ItemUIHidesOnlyTheIconForANullItemAndTheIconForAZeroQuantity()
    {
        var itemUI = StartedItemUI();
        itemUI.SetItem(new Item { ItemType = ItemType.Unit, ItemId = 1, ItemQty = 2 });

        // SetItem(null) hides only the icon; the previous item's name and quantity stay on screen.
        itemUI.SetItem(null);
        Assert.Equal("hidden | Knight | 2", Shown(itemUI));
        // A zero quantity hides the icon and leaves the quantity text empty.
        itemUI.SetItem(new Item { ItemType = ItemType.Currency, ItemId = 1, ItemQty = 0 });
        Assert.Equal("hidden | Gold | ", Shown(itemUI));
    }

    [Fact]
    public void ItemUITintsTheRarityBannerAndLabelsOnlyRaritiesOtherThanCommonAndAny()
    {
        var itemUI = StartedItemUI();
        string Rarity(ItemRarity rarity)
        {
            itemUI.SetItem(new Item { ItemType = ItemType.Chest, ItemId = 1, ItemRarity = rarity });
            // Child 4 is the rarity banner image and child 3 the rarity label.
            return ItemPart<Image>(itemUI, 4).color + " " + ItemPart<TextMeshProUGUI>(itemUI, 3).text;
        }

        // Only (ItemRarity)2 gets label text. Any and Common are tinted from the dictionary but
        // their label stays empty, even though all three share one text key.
        Assert.Equal(Rare + " Rare", Rarity((ItemRarity)2));
        Assert.Equal(Color.red + " ", Rarity(ItemRarity.Any));
        Assert.Equal(Color.white + " ", Rarity(ItemRarity.Common));
    }

    [Fact]
    public void ItemUIShowsAShopEntryFromItsShopDataAndOtherwiseTheItem()
    {
        var itemUI = StartedItemUI();
        var gems = new Item { ItemType = ItemType.Currency, ItemId = 2, ItemQty = 30 };

        // Shop id 1 shows the item itself, while id 101 takes its icon and name from its shop
        // entry and shows no quantity.
        itemUI.SetShopItem(1, gems);
        Assert.Equal("currency_gem_icon | Gems | 30", Shown(itemUI));
        itemUI.SetShopItem(101, gems);
        Assert.Equal("shop_gems_icon | Gems | ", Shown(itemUI));
    }

    [Fact]
    public void ItemUIMultipliesTheItemsOwnQuantityInGreenWithoutCompounding()
    {
        var itemUI = StartedItemUI();
        itemUI.SetItem(new Item { ItemType = ItemType.Unit, ItemId = 1, ItemQty = 5 });

        // Calling it twice still gives 5 × 3 = 15, not 45, so the factor always applies to the
        // item's own quantity. The label also turns green.
        itemUI.MultiplyQuantity(3);
        itemUI.MultiplyQuantity(3);
        Assert.Equal("unit_knight_portrait | Knight | 15", Shown(itemUI));
        Assert.Equal(Color.green, ItemPart<Text>(itemUI, 2).color);
    }

    [Fact]
    public void ClanChestPreviewListsTheRewardsInPlaceOfThePreviousOnesWithTheTierLabelAndGlow()
    {
        var scene = StartScene();
        // The template sits under an inactive holder, so it is never shown itself; the rewards
        // container receives the ItemUIs that are displayed.
        var template = NewItemUI(SceneObject("Templates", scene, false));
        var rewards = SceneObject("Rewards", scene);
        var style = ScriptableObject.CreateInstance<ClanEventStyle>();
        // Glow colours are listed per tier; the final assert expects tier 2 to give Rare, the
        // third entry.
        style.TierChestGlow = new[] { Color.white, Color.green, Rare };
        var tier = SceneObject("Tier", scene, true, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
        var glow = SceneObject("Glow", scene, true, typeof(Image)).GetComponent<Image>();
        var preview = SceneObject("ClanChestPreview", scene).AddComponent<ClanChestPreviewUi>()
            .SetField("itemTemplate", template).SetField("rewardContainer", rewards.transform)
            .SetField("TierText", tier).SetField("ChestGlow", glow).SetField("ClanEventStyle", style);
        scene.SetActive(true);
        ShopMessages.ChestRewards Reward(ItemType type, int id, int qty) =>
            new ShopMessages.ChestRewards { Item = new Item { ItemType = type, ItemId = id, ItemQty = qty } };

        // The second Setup must replace the first one's single gem reward, leaving exactly two
        // children whose order follows the array.
        preview.Setup(new[] { Reward(ItemType.Currency, 2, 9) }, 1);
        preview.Setup(new[] { Reward(ItemType.Currency, 1, 500), Reward(ItemType.Unit, 3, 2) }, 2);

        Assert.Equal(2, rewards.transform.childCount);
        Assert.Equal("currency_gold_icon | Gold | 500", Shown(rewards.transform.GetChild(0).GetComponent<ItemUI>()));
        Assert.Equal("unit_wolf_portrait | Wolf | 2", Shown(rewards.transform.GetChild(1).GetComponent<ItemUI>()));
        Assert.Equal(("Tier 2", Rare), (tier.text, glow.color));
    }

    /// <summary>The start object, GameServer pointed at the server and the re-authentication dialog (closed); scene changes go to the list.</summary>
    private static ConnectPlatformReauthenticationUI ReauthenticationScene(StandInServer server, List<string> scenes)
    {
        var scene = StartScene();
        // Pointing GameServer at server.Port makes the scene's own login meet the token the test
        // refuses.
        SceneObject("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        var changeScene = ScriptableObject.CreateInstance<GameEventString>();
        var loadScene = new UnityEventString();
        // Scene changes are recorded rather than loaded: the listener's response appends each
        // scene name to the list.
        loadScene.AddListener(scenes.Add);
        SceneObject("ChangeSceneListener", scene).AddComponent<GameEventListenerString>()
            .SetField("gameEvent", changeScene).SetField("response", loadScene);
        var reauthentication = SceneObject("Reauthentication", scene);
        // The dialog root starts inactive. Tests watch its activeSelf to see the dialog open, and
        // read the title from child 0 and the content from child 1.
        var root = SceneObject("Dialog", reauthentication, false);
        var dialog = reauthentication.AddComponent<ConnectPlatformReauthenticationUI>().SetField("root", root)
            .SetField("gameEventChangeScene", changeScene)
            .SetField("textTitle", SceneObject("Title", root, true, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
            .SetField("textContent", SceneObject("Content", root, true, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>());
        scene.SetActive(true);
        return dialog;
    }


    [Theory]
    [InlineData("FacebookAccessToken", "Sign in to Facebook", "Your Facebook session")]
    [InlineData("GoogleId", "Sign in to Google Play", "Your Google Play session")]
    [InlineData("GameCenterId", "Sign in to Game Center", "Your Game Center session")]
    public void RefusedPlatformTokenOpensTheDialogWhoseSignInSavesTheNewTokenAndGoesToSplash(string tokenKey, string title, string content)
    {
        using var server = new StandInServer();
        // The stored token is the refused one, so the login started by the scene fails with that
        // platform's error.
        server.RefuseToken("revoked");
        PlayerPrefs.SetString(tokenKey, "revoked");
        var scenes = new List<string>();
        var dialog = ReauthenticationScene(server, scenes);
        var root = dialog.transform.GetChild(0).gameObject;
        // Queues the result of the next sign-in for the platform under test. The empty result used
        // below leaves the dialog open and the stored token unchanged.
        void NextSignIn(string token)
        {
            if (tokenKey == "FacebookAccessToken") FacebookHelper.NextSignInResult = token;
            else if (tokenKey == "GoogleId") GPGS.NextSignInResult = token;
            else GameCenter.NextSignInResult = token;
        }

        StepUntil(() => root.activeSelf);
        Assert.Equal(title, root.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text);
        Assert.StartsWith(content, root.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text);
        // After an empty sign-in result, three frames pass. The dialog is still open, the stored
        // token is still "revoked", and no scene change has been requested.
        NextSignIn("");
        dialog.OnReauthenticateClicked();
        StandInHostLoop.Step(3);
        Assert.True(root.activeSelf);
        Assert.Equal(("revoked", 0), (PlayerPrefs.GetString(tokenKey), scenes.Count));
        // Cancel goes to Splash without saving any token.
        dialog.OnCancelClicked();
        Assert.Equal(new[] { "Splash" }, scenes);

        // Closing the dialog by hand and logging in again with the still-refused token reopens it,
        // this time for the successful path.
        root.SetActive(false);
        GameServer.Instance.GetLoginService().Login();
        StepUntil(() => root.activeSelf);
        NextSignIn("renewed");
        dialog.OnReauthenticateClicked();
        // A successful sign-in saves the new token under the same key and requests Splash a second
        // time.
        StepUntil(() => scenes.Count == 2);
        Assert.Equal(("renewed", "Splash"), (PlayerPrefs.GetString(tokenKey), scenes[1]));
    }

    [Fact]
    public void AnotherLoginErrorLeavesTheReauthenticationDialogClosed()
    {
        // Maintenance produces a login error other than a refused token, and that error must not
        // open the dialog.
        using var server = new StandInServer { InMaintenance = true };
        var scenes = new List<string>();
        var dialog = ReauthenticationScene(server, scenes);
        var errors = new List<Exception>();
        GameServer.Instance.GetLoginService().OnMassiveLoginError.Subscribe(errors.Add);

        StepUntil(() => errors.Count == 1);
        Assert.False(dialog.transform.GetChild(0).gameObject.activeSelf);
        // Clicking re-authenticate while the dialog is closed must not request a scene change
        // either.
        dialog.OnReauthenticateClicked();
        StandInHostLoop.Step(3);
        Assert.Empty(scenes);
    }
}
