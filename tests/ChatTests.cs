/*
 * Drives the chat views against a StandInServer listening on a local port, with a second player
 * connection that sends messages while a scene holding its own GameServer connection builds the
 * HUD, panel, message, entry and player views. OtherPlayer has to run before the test's own scene,
 * and Say runs before the panel or HUD starts whenever the history should already hold messages.
 * The helpers assemble each scene inactive, set private fields through SetField, and activate it
 * last. Rows then renders the shown children as strings, so each assertion compares plain text,
 * and StepUntil waits out the server's replies.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test gets a fresh engine from EngineTest and a fresh server from the field below.
/// </summary>
public class ChatTests : EngineTest, IDisposable
{
    /// <summary>
    /// One server per test instance, shared by both connections a test opens and by MutePlayer
    /// calls.
    /// </summary>
    private readonly StandInServer server = new StandInServer();

    /// <summary>
    /// The base Dispose resets the host loop first, and only then is the server disposed.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose();
        server.Dispose();
    }


    /// <summary>Another player on its own connection, logged in before the scene under test starts; its id.</summary>
    private string OtherPlayer(out IChatServer chat)
    {
        // The start scene is activated first so GameData exists and has loaded its data files
        // before any connection logs in.
        StartScene().SetActive(true);
        var scene = Scene();
        // This connection points at the same port as the game scene's connection, so both players
        // meet on one server.
        var gameServer = SceneObject("OtherGameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        scene.SetActive(true);
        chat = gameServer.GetChatServer();
        // GamePlayerId stays empty until the login reply arrives, so the test steps the engine
        // until it is set.
        StepUntil(() => GameData.Instance.GamePlayerId != "");
        // GameData.Instance is shared, so the id is read right after this login, before a later
        // scene logs in.
        return GameData.Instance.GamePlayerId;
    }

    /// <summary>The other player joins the world channel and says the texts, waiting until the server has them all.</summary>
    private static void Say(IChatServer other, params string[] texts)
    {
        var heard = 0;
        // Subscribing before joining and sending means no echo is missed, and each message this
        // connection hears adds one.
        other.OnChatMessage.Subscribe(_ => heard++);
        other.JoinChatChannel("LootGlobal", "World");
        foreach (var text in texts)
            other.SendChatMessage(text, "LootGlobal", "World", null);
        // For the texts "one", "two" and "three", the loop steps until three messages have come
        // back.
        StepUntil(() => heard == texts.Length);
    }

    /// <summary>An inactive scene holding the game's server connection, and its holder of prefabs.</summary>
    private GameObject GameScene(out GameObject prefabs)
    {
        var scene = Scene();
        // The scene is left inactive, so callers can add and wire components before anything
        // starts.
        SceneObject("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        // The prefab holder is inactive so its templates do not run, yet their own activeSelf
        // stays true, so clones come out active.
        prefabs = SceneObject("Prefabs", scene, false);
        return scene;
    }

    /// <summary>
    /// Each text is a child of its parent, and the child order is what Rows and the assertions
    /// index by.
    /// </summary>
    private static TextMeshProUGUI Text(string name, GameObject parent) =>
        SceneObject(name, parent, true, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();

    /// <summary>A chat panel row prefab: the sender's name (child 0), the message (child 1) and the online marker (child 2).</summary>
    private static RectTransform Row(string name, GameObject prefabs)
    {
        // The children are created in the order Name, Message, Online, which makes them indices 0,
        // 1 and 2.
        var row = SceneObject(name, prefabs, true, typeof(RectTransform), typeof(ChatEntryUI), typeof(ChatMessageUI), typeof(PlayerUI));
        row.GetComponent<PlayerUI>().SetField("playerNameTextMeshProUgui", Text("Name", row));
        row.GetComponent<ChatMessageUI>().SetField("messageTextMeshProUgui", Text("Message", row));
        row.GetComponent<ChatEntryUI>().SetField("onlineMarker", SceneObject("Online", row));
        return row.GetComponent<RectTransform>();
    }

    /// <summary>The shown rows under the parent: the row's name, its message, and whether it shows online.</summary>
    private static string[] Rows(Transform parent) => parent.Cast<Transform>()
        .Select(row => row.name + " " + row.GetChild(1).GetComponent<TextMeshProUGUI>().text + (row.childCount > 2 && row.GetChild(2).gameObject.activeSelf ? " online" : ""))
        .ToArray();

    /// <summary>The chat panel of the game's scene, started and joined to its channel.</summary>
    private (ChatPanelUi, Transform, TMP_InputField) Panel(int maxMessageCount)
    {
        // The panel's scene carries its own GameServer connection, which becomes the current
        // player.
        var scene = GameScene(out var prefabs);
        var panel = SceneObject("ChatPanel", scene);
        var rows = new ChatUIScrollRectParams
        {
            content = SceneObject("Content", panel, true, typeof(RectTransform)).GetComponent<RectTransform>(),
            Prefab = Row("Row", prefabs),
            PrefabPlayer = Row("PlayerRow", prefabs),
        };
        var input = SceneObject("Input", panel, true, typeof(TMP_InputField)).GetComponent<TMP_InputField>();
        // MaxMessageCount caps how many rows content keeps.
        var chatPanel = panel.AddComponent<ChatPanelUi>().SetField("ChatMessages", rows).SetField("inputField", input).SetField("MaxMessageCount", maxMessageCount);
        scene.SetActive(true);
        // The wait ends once the panel's channel player list holds the current player's id,
        // showing that its join has gone through.
        StepUntil(() => rows.PlayersIdsInChannel.Contains(GameData.Instance.GamePlayerId));
        return (chatPanel, rows.content, input);
    }

    [Fact]
    public void HudShowsTheNewestWorldMessagesAfterTheChatLoginAndEachNewOne()
    {
        // The other player says three messages before the HUD's scene exists, so they can only
        // arrive as history.
        OtherPlayer(out var other);
        Say(other, "one", "two", "three");
        var scene = GameScene(out var prefabs);
        var line = SceneObject("Line", prefabs, true, typeof(ChatMessageUI));
        line.GetComponent<ChatMessageUI>().SetField("playerNameTextMeshProUgui", Text("Name", line)).SetField("messageTextMeshProUgui", Text("Message", line));
        var hud = SceneObject("ChatHud", scene);
        // With MaxMessageCount 2, the history "one", "two", "three" should show only "two" and
        // "three".
        hud.AddComponent<ChatHudUi>().SetField("ChatMessagePrefab", line).SetField("ChatPanel", hud.transform).SetField("MaxMessageCount", 2);
        scene.SetActive(true);

        StepUntil(() => Rows(hud.transform).SequenceEqual(new[] { "Line(Clone) two", "Line(Clone) three" }));
        // The new message pushes out the oldest shown line: "two" goes and "four" is added last.
        other.SendChatMessage("four", "LootGlobal", "World", null);
        StepUntil(() => Rows(hud.transform).SequenceEqual(new[] { "Line(Clone) three", "Line(Clone) four" }));
        // Child 0 of a line is its name text, and the test expects it to read Player1.
        Assert.Equal("Player1", hud.transform.GetChild(1).GetChild(0).GetComponent<TextMeshProUGUI>().text);
    }

    [Fact]
    public void PanelShowsTheHistoryOldestFirstSendsSubmittedLinesAsOwnRowsAndKeepsMaxMessageCount()
    {
        OtherPlayer(out var other);
        Say(other, "one", "two");
        // The history is "one" and "two", both marked online because the sender joined the channel
        // in Say.
        var (panel, content, input) = Panel(3);
        StepUntil(() => Rows(content).SequenceEqual(new[] { "Row(Clone) one online", "Row(Clone) two online" }));

        input.text = "hi";
        // Submitting clears the input and sends "hi" as the current player's own message.
        panel.OnSubmit(input.text);
        Assert.Equal("", input.text);
        // An empty submit adds no row, as the final list shows.
        panel.OnSubmit("");
        input.text = "typo";
        input.wasCanceled = true;
        // A cancelled submit clears the input and sends nothing: "typo" never appears.
        panel.OnSubmit(input.text);
        Assert.Equal("", input.text);
        input.wasCanceled = false;
        panel.OnSubmit("bye");

        StepUntil(() => Rows(content).Last() == "PlayerRow(Clone) bye online");
        // Own messages use the PlayerRow prefab. Four rows ("one", "two", "hi", "bye") against a
        // cap of 3 leave the list starting at "two".
        Assert.Equal(new[] { "Row(Clone) two online", "PlayerRow(Clone) hi online", "PlayerRow(Clone) bye online" }, Rows(content));
    }

    [Fact]
    public void PanelFlipsTheSendersRowsOnJoinAndLeaveAndNotesAMutedSender()
    {
        var otherId = OtherPlayer(out var other);
        // The other player has logged in but not joined, so its row starts without the online
        // marker.
        var (_, content, _) = Panel(100);
        other.SendChatMessage("hello", "LootGlobal", "World", null);
        StepUntil(() => Rows(content).SequenceEqual(new[] { "Row(Clone) hello" }));
        other.JoinChatChannel("LootGlobal", "World");
        // Joining turns on the marker of the sender's existing row, and leaving turns it off
        // again.
        StepUntil(() => Rows(content).SequenceEqual(new[] { "Row(Clone) hello online" }));
        other.LeaveChatChannel("LootGlobal", "World");
        StepUntil(() => Rows(content).SequenceEqual(new[] { "Row(Clone) hello" }));

        var mutedUntil = DateTimeOffset.UtcNow.AddDays(2);
        // The mute end is passed as Unix seconds two days ahead.
        server.MutePlayer(otherId, mutedUntil.ToUnixTimeSeconds());
        other.SendChatMessage("quiet", "LootGlobal", "World", null);
        StepUntil(() => Rows(content).Length == 2);
        // A muted sender's row adds a second line to its text, with the mute's end date as a short
        // date string in the current culture.
        Assert.Equal("Row(Clone) quiet\n(Muted until " + mutedUntil.UtcDateTime.ToShortDateString() + ")", Rows(content)[1]);
    }

    [Fact]
    public void ChatMessageShowsTheSendersRegistryNameAndMarksDeveloperAndMutedInColour()
    {
        var scene = StartScene();
        var row = SceneObject("Row", scene, true, typeof(ChatMessageUI));
        var (name, message) = (Text("Name", row), Text("Message", row));
        var chatMessage = row.GetComponent<ChatMessageUI>().SetField("playerNameTextMeshProUgui", name)
            .SetField("messageTextMeshProUgui", message).SetField("developerColor", Color.red).SetField("mutedColor", Color.green);
        scene.SetActive(true);
        // The name is set after activation and is looked up through the sender id "p1".
        PlayerData.Get("p1").Name = "Ann";

        chatMessage.SetChatMessage("p1", "hello", true, true);
        // With both flags true, the name takes mutedColor and the message takes developerColor.
        Assert.Equal(("Ann", Color.green, "hello", Color.red), (name.text, name.color, message.text, message.color));
        chatMessage.SetChatMessage("p1", "again", false, false);
        // With both flags false, both colours go back to white.
        Assert.Equal((Color.white, "again", Color.white), (name.color, message.text, message.color));
    }

    [Fact]
    public void ChatEntryShowsItsTimeRelativeToNowAgainOnRefreshAndItsOnlineMarker()
    {
        // A plain Scene is enough here, since the entry does not read GameData.
        var scene = Scene();
        var entry = SceneObject("Entry", scene, true, typeof(ChatEntryUI));
        var time = Text("Time", entry);
        var online = SceneObject("Online", entry);
        var chatEntry = entry.GetComponent<ChatEntryUI>().SetField("timeStampTextMeshProUgui", time).SetField("onlineMarker", online);
        scene.SetActive(true);

        chatEntry.SetTimeStamp(DateTime.UtcNow.AddMinutes(-5.5));
        // 5.5 minutes ago renders as "5 min ago", so partial minutes are dropped.
        Assert.Equal("5 min ago", time.text);
        time.text = "";
        // The text is cleared first so the assertion shows that RefreshTimeStamp renders again
        // from the stored time.
        chatEntry.RefreshTimeStamp();
        Assert.Equal("5 min ago", time.text);
        chatEntry.SetTimeStamp(DateTime.UtcNow.AddHours(-50));
        // 50 hours is just over two days and renders as "2 d ago".
        Assert.Equal("2 d ago", time.text);

        chatEntry.SetOnline(false);
        Assert.False(online.activeSelf);
        chatEntry.SetOnline(true);
        Assert.True(online.activeSelf);
    }

    [Fact]
    public void PlayerShowsNameAndPortraitAndFollowsOnlyTheShownPlayersChanges()
    {
        var scene = StartScene();
        var view = SceneObject("Player", scene, true, typeof(PlayerUI));
        var (name, portrait) = (Text("Name", view), SceneObject("Portrait", view, true, typeof(Image)).GetComponent<Image>());
        var playerUi = view.GetComponent<PlayerUI>().SetField("playerNameTextMeshProUgui", name).SetField("portraitImage", portrait);
        scene.SetActive(true);
        PlayerData.Get("p1").Name = "Ann";
        PlayerData.Get("p2").Name = "Bob";

        playerUi.SetPlayer("p1");
        // A player with no portrait set shows the sprite whose texture is named
        // player_portrait_invalid.
        Assert.Equal(("Ann", "player_portrait_invalid"), (name.text, portrait.sprite.texture.name));
        var sprite = GameDataSprites.Instance.Get("portrait_ann");
        PlayerData.Get("p1").Name = "Anna";
        PlayerData.Get("p1").Portrait = sprite;
        // Changing p1's data after SetPlayer updates both the label and the portrait without
        // another call.
        Assert.Equal(("Anna", sprite), (name.text, portrait.sprite));

        playerUi.SetPlayer("p2");
        PlayerData.Get("p1").Name = "Annie";
        // After switching to p2, a change to p1's name does not overwrite the label.
        Assert.Equal("Bob", name.text);
    }
}
