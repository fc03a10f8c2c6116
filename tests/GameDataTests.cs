/*
 * Verifies the static data tables once the start scene has loaded the data files: spells,
 * collectibles, units, chests, shop entries, and the spell records that GDEDataManager reads and
 * edits. It also covers merging collectible tags from server messages, and two views,
 * QuestChapterUI and DialogUI, that show localized text picked by key. Each test activates
 * StartScene first, since the tables are read only after GameData loads. Unknown ids behave
 * differently by table: some return an invalid entry and others return null.
 */
using System.Linq;
using CommonMessages;
using Data;
using GameDataEditor;
using Google.Protobuf.Collections;
using LocalizationEditor;
using SpellEffectMessages;
using TMPro;
using UI.Shop;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameDataTests : EngineTest
{
    [Fact]
    public void SpellStaticDataServesLoadedSpellsAnInvalidEntryTheSpellBookAndTheFirstSpellInfo()
    {
        // Activation lets GameData load the data files before any table is read.
        StartScene().SetActive(true);
        var fireball = SpellStaticData.Get(1);
        Assert.Equal(("spell_fireball_name", "spell_fireball_desc", "spell_fireball_icon"), (fireball.NameKey, fireball.DescriptionKey, fireball.Icon.name));
        // Id 42 has no entry, and Get returns the invalid spell instead of null.
        Assert.Equal((LEKeys.spell_name_invalid, "spell_invalid"), (SpellStaticData.Get(42).NameKey, SpellStaticData.Get(42).Icon.name));
        Assert.Equal(new[] { 1, 2 }, SpellStaticData.GetSpellsInBook());

        SpellStaticData.AddSpellInfo(7, new SpellInfo { SpellId = 7, ManaCost = 3 });
        SpellStaticData.AddSpellInfo(7, new SpellInfo { SpellId = 7, ManaCost = 9 });
        // A second AddSpellInfo for an id keeps the first: mana cost stays 3, not 9.
        Assert.Equal(3, SpellStaticData.GetSpellInfo(7).ManaCost);
        // Unlike Get, GetSpellInfo returns null for an id that was never added.
        Assert.Null(SpellStaticData.GetSpellInfo(8));
    }

    [Fact]
    public void CollectibleStaticDataServesEntriesWithRarityCategoriesAndServerTags()
    {
        StartScene().SetActive(true);
        // Entry 2 has rarity Any, while entry 1 below is Common.
        Assert.Equal((ItemRarity.Any, "collectible_pearl_name"), (CollectibleStaticData.Get(2).Rarity, CollectibleStaticData.Get(2).NameKey));
        Assert.Equal(new[] { 1, 2 }, CollectibleStaticData.Get(1).SpawnGroups);
        Assert.Equal(ItemRarity.Common, CollectibleStaticData.Get(1).Rarity);
        Assert.Equal(new[] { "beach", "sea" }, CollectibleStaticData.GetCategory("collectible_category_beach"));
        Assert.Null(CollectibleStaticData.GetCategory("collectible_category_moon"));

        // Id 99 has no local collectible, so its tags do not appear in any category.
        CollectibleStaticData.InitializeWithServerData(new MapField<int, CollectibleMessages.CollectibleStaticData>
        {
            { 1, new CollectibleMessages.CollectibleStaticData { Tags = { "shore" } } },
            { 2, new CollectibleMessages.CollectibleStaticData { Tags = { "shore", "treasure" } } },
            { 99, new CollectibleMessages.CollectibleStaticData { Tags = { "shore" } } },
        });
        Assert.Equal(new[] { "shore", "treasure" }, CollectibleStaticData.Get(2).Tags);
        // "shore" lists ids 1 and 2 only, leaving out 99.
        Assert.Equal(new[] { 1, 2 }, CollectibleStaticData.GetAllAvailableInCategory("shore"));

        // A second call replaces earlier tags instead of adding to them: entry 2 drops "shore".
        CollectibleStaticData.InitializeWithServerData(new MapField<int, CollectibleMessages.CollectibleStaticData>
        {
            { 1, new CollectibleMessages.CollectibleStaticData { Tags = { "shore" } } },
            { 2, new CollectibleMessages.CollectibleStaticData { Tags = { "treasure" } } },
        });
        Assert.Equal(new[] { 1 }, CollectibleStaticData.GetAllAvailableInCategory("shore"));
        Assert.Equal(new[] { 2 }, CollectibleStaticData.GetAllAvailableInCategory("treasure"));
    }

    [Fact]
    public void RecordReadsTheFileKeepsASetValueAndResetsToTheFileValue()
    {
        StartScene().SetActive(true);
        // The local function looks the record up again on each call, so later asserts show what
        // the manager itself holds.
        GDEspell_clientData Fireball() => GDEDataManager.GetAllItems<GDEspell_clientData>().Single(s => s.Key == "spell_fireball");
        var fireball = Fireball();
        Assert.Equal((1, 1, "spell_fireball_name", "spell_fireball_icon"), (fireball.id, fireball.in_spell_book, fireball.name_key, fireball.icon));
        GDEDataManager.Get("spell_fireball", out var fileItem);
        // An unchanged record saves to the same dictionary the manager gives for that key.
        Assert.Equal(fileItem, fireball.SaveToDict());

        fireball.name_key = "spell_renamed";
        // A fresh lookup sees the set value, so the change is held by the managed record.
        Assert.Equal("spell_renamed", Fireball().name_key);
        fireball.Reset_name_key();
        // Reset_name_key restores the value from the file on both the held and the looked-up
        // record.
        Assert.Equal("spell_fireball_name", fireball.name_key);
        Assert.Equal("spell_fireball_name", Fireball().name_key);

        fireball.icon = "spell_other_icon";
        // The clone gets a new key but the same values, including the changed icon.
        var clone = fireball.ShallowClone();
        Assert.NotEqual(fireball.Key, clone.Key);
        Assert.Equal(fireball.SaveToDict(), clone.SaveToDict());
        // The clone is findable through GetAllItems under its new key.
        Assert.Equal("spell_other_icon", GDEDataManager.GetAllItems<GDEspell_clientData>().Single(s => s.Key == clone.Key).icon);
    }

    [Fact]
    public void ItemStaticDataServesEachKindByIdWithAnInvalidEntryOrNullForUnknownIds()
    {
        StartScene().SetActive(true);
        // Only units 1 and 2 are in the inventory, although id 3 also has data.
        Assert.Equal(new[] { 1, 2 }, UnitStaticData.GetUnitsInInventory());
        Assert.Equal("unit_wolf_portrait_enemy", UnitStaticData.Get(3).PortraitEnemy.name);
        // Unknown unit ids give the invalid entry.
        Assert.Equal("unit_name_invalid", UnitStaticData.Get(42).NameKey);
        Assert.Equal(("chest_golden_name", "chest_golden_icon"), (ChestStaticData.Get(2).NameKey, ChestStaticData.Get(2).Icon.name));
        Assert.Equal("shop_gems_title", ShopStaticData.Get(101).NameKey);
        // Shop lookups return null for an unknown id instead of an invalid entry.
        Assert.Null(ShopStaticData.Get(1));
    }

    [Fact]
    public void QuestChapterUIShowsTheChapterNameAndKeepsItForAnUnknownChapter()
    {
        var scene = StartScene();
        // The label carries LELocalize, which QuestChapterUI sets and which fills in the
        // TextMeshProUGUI text.
        var label = SceneObject("ChapterName", scene, true, typeof(TextMeshProUGUI), typeof(LELocalize));
        var questChapterUI = SceneObject("QuestChapter", scene).AddComponent<QuestChapterUI>()
            .SetField("textLocalizedName", label.GetComponent<LELocalize>());
        scene.SetActive(true);

        questChapterUI.SetQuestChapter(2);
        Assert.Equal("Chapter 2: The Old Forest", label.GetComponent<TextMeshProUGUI>().text);
        // An unknown chapter leaves the previous text in place.
        questChapterUI.SetQuestChapter(99);
        Assert.Equal("Chapter 2: The Old Forest", label.GetComponent<TextMeshProUGUI>().text);
    }

    [Fact]
    public void DialogUIShowsTheLocalizedTextsAndItsButtonsOnlyWhenAsked()
    {
        var scene = StartScene();
        var title = SceneObject("Title", scene, true, typeof(TextMeshProUGUI));
        var content = SceneObject("Content", scene, true, typeof(TextMeshProUGUI));
        // The button container starts inactive, so only the dialog call can make it appear.
        var container = SceneObject("Container", scene, false);
        var ok = SceneObject("Ok", container, true, typeof(Button));
        var cancel = SceneObject("Cancel", container, true, typeof(Button));
        var dialog = SceneObject("Dialog", scene).AddComponent<DialogUI>()
            .SetField("titleTextMeshProUgui", title.GetComponent<TextMeshProUGUI>())
            .SetField("contentTextMeshProUgui", content.GetComponent<TextMeshProUGUI>())
            .SetField("container", container)
            .SetField("buttonOk", ok.GetComponent<Button>()).SetField("buttonCancel", cancel.GetComponent<Button>());
        scene.SetActive(true);

        dialog.SetLocalizedDialogWithButtons(LEKeys.title_social_reauthenticate_google, LEKeys.social_reauthenticate_google);
        Assert.Equal("Sign in to Google Play", title.GetComponent<TextMeshProUGUI>().text);
        Assert.StartsWith("Your Google Play session has ended.", content.GetComponent<TextMeshProUGUI>().text);
        // The with-buttons call activates the container and both buttons.
        Assert.True(container.activeSelf && ok.activeSelf && cancel.activeSelf);

        dialog.SetLocalizedDialog(LEKeys.title_social_reauthenticate_apple, LEKeys.social_reauthenticate_apple);
        Assert.Equal("Sign in to Game Center", title.GetComponent<TextMeshProUGUI>().text);
        // The plain call shows only the texts and leaves both buttons hidden.
        Assert.False(ok.activeSelf || cancel.activeSelf);
    }
}
