using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChatTests : EngineTest
{
    private static TextMeshProUGUI Text(string name, GameObject parent) =>
        SceneObject(name, parent, true, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();

    [Fact]
    public void ChatMessageShowsTheSendersRegistryNameAndMarksDeveloperAndMutedInColour()
    {
        var scene = StartScene();
        var row = SceneObject("Row", scene, true, typeof(ChatMessageUI));
        var (name, message) = (Text("Name", row), Text("Message", row));
        var chatMessage = row.GetComponent<ChatMessageUI>().SetField("playerNameTextMeshProUgui", name)
            .SetField("messageTextMeshProUgui", message).SetField("developerColor", Color.red).SetField("mutedColor", Color.green);
        scene.SetActive(true);
        PlayerData.Get("p1").Name = "Ann";

        chatMessage.SetChatMessage("p1", "hello", true, true);
        Assert.Equal(("Ann", Color.green, "hello", Color.red), (name.text, name.color, message.text, message.color));
        chatMessage.SetChatMessage("p1", "again", false, false);
        Assert.Equal((Color.white, "again", Color.white), (name.color, message.text, message.color));
    }

    [Fact]
    public void ChatEntryShowsItsTimeRelativeToNowAgainOnRefreshAndItsOnlineMarker()
    {
        var scene = Scene();
        var entry = SceneObject("Entry", scene, true, typeof(ChatEntryUI));
        var time = Text("Time", entry);
        var online = SceneObject("Online", entry);
        var chatEntry = entry.GetComponent<ChatEntryUI>().SetField("timeStampTextMeshProUgui", time).SetField("onlineMarker", online);
        scene.SetActive(true);

        chatEntry.SetTimeStamp(DateTime.UtcNow.AddMinutes(-5.5));
        Assert.Equal("5 min ago", time.text);
        time.text = "";
        chatEntry.RefreshTimeStamp();
        Assert.Equal("5 min ago", time.text);
        chatEntry.SetTimeStamp(DateTime.UtcNow.AddHours(-50));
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
        Assert.Equal(("Ann", "player_portrait_invalid"), (name.text, portrait.sprite.texture.name));
        var sprite = GameDataSprites.Instance.Get("portrait_ann");
        PlayerData.Get("p1").Name = "Anna";
        PlayerData.Get("p1").Portrait = sprite;
        Assert.Equal(("Anna", sprite), (name.text, portrait.sprite));

        playerUi.SetPlayer("p2");
        PlayerData.Get("p1").Name = "Annie";
        Assert.Equal("Bob", name.text);
    }
}
