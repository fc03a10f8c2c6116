using System;
using System.Collections.Generic;
using System.Linq;
using ChatMessages;
using LootMessages;
using MassiveMessages;
using SpellEffectMessages;
using UnityEngine;
using Xunit;

public class ServerTests : EngineTest, IDisposable
{
    private readonly StandInServer server = new StandInServer();

    void IDisposable.Dispose()
    {
        Dispose();
        server.Dispose();
    }

    /// <summary>A scene holding GameServer pointed at the stand-in, started (so logging in).</summary>
    private GameServer Connect()
    {
        var scene = Scene();
        var gameServer = SceneObject("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        scene.SetActive(true);
        StandInHostLoop.Step();
        return gameServer;
    }

    /// <summary>The first value the observable emits, stepping the engine until it comes.</summary>
    private static T Await<T>(System.IObservable<T> source)
    {
        var values = new List<T>();
        source.Subscribe(values.Add);
        Assert.True(StandInHostLoop.StepUntil(() => values.Count > 0, 1000, 1));
        return values[0];
    }

    private static void StepUntil(Func<bool> condition) => Assert.True(StandInHostLoop.StepUntil(condition, 1000, 1));

    /// <summary>The player the connection is logged in as; once this answers, the login has been handled.</summary>
    private static string PlayerId(GameServer gameServer) =>
        Await(gameServer.GetPlayerServer().RequestInitPlayerData()).PlayerCrewInfo.PlayerId;

    [Fact]
    public void RefusedOrEmptyTokenEmitsTheMatchingLoginErrorAndAnAcceptedOneKeepsItsPlayer()
    {
        server.RefuseToken("revoked");
        PlayerPrefs.SetString("FacebookAccessToken", "revoked");
        var gameServer = Connect();
        var loginService = gameServer.GetLoginService();
        var errors = new List<LoginError>();
        loginService.OnMassiveLoginError.Subscribe(e => errors.Add(((MassiveLoginException)e).LoginError));
        StepUntil(() => errors.Count == 1);

        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("GoogleId", "");
        loginService.Login();
        StepUntil(() => errors.Count == 2);
        Assert.Equal(new[] { LoginError.InvalidFacebookAccessToken, LoginError.InvalidGoogleIdToken }, errors);

        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("GameCenterId", "apple-token");
        var first = Await(loginService.Login()).PlayerId;
        Assert.Equal(first, Await(loginService.Login()).PlayerId);
        Assert.Equal(first, PlayerId(gameServer));
    }

    [Fact]
    public void TwoPlayersChatAndSeeEachOtherJoinAndLeave()
    {
        var alice = Connect().GetChatServer();
        var bobServer = Connect();
        var bob = bobServer.GetChatServer();
        var bobId = PlayerId(bobServer);
        var heard = new List<ChatMessage>();
        var joined = new List<string>();
        var left = new List<string>();
        alice.OnChatMessage.Subscribe(heard.Add);
        alice.OnPlayerJoinedChannelUpdate.Subscribe(update => joined.Add(update.PlayerId));
        alice.OnPlayerLeftChannelUpdate.Subscribe(update => left.Add(update.PlayerId));

        Await(alice.JoinChatChannel("LootGlobal", "World"));
        Assert.Equal(2, Await(bob.JoinChatChannel("LootGlobal", "World")).PlayerInChannel.Count);
        bob.SendChatMessage("hello", "LootGlobal", "World", null);
        bob.SendChatMessage("again", "LootGlobal", "World", null);
        StepUntil(() => heard.Count == 2);

        Assert.Equal(new[] { bobId }, joined);
        Assert.Equal(("hello", bobId, "World"), (heard[0].Message, heard[0].FromPlayerId, heard[0].ChatChannel.ChannelId));
        var history = Await(alice.GetChannelChatHistory("LootGlobal", "World"));
        Assert.Equal(new[] { "again", "hello" }, history.ChatLog.Select(entry => entry.ChatMessage.Message));
        Assert.InRange(history.ChatLog[0].TimeStamp, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds());

        bob.Disconnect();
        StepUntil(() => left.Count == 1);
        Assert.Equal(bobId, left[0]);
        Assert.False(bob.IsConnected());
    }

    [Fact]
    public void FriendRequestAcceptedIsListedOnBothSidesWithOnlineAndLocationUpdates()
    {
        var aliceServer = Connect();
        var bobServer = Connect();
        var alice = aliceServer.GetPlayerServer();
        var bob = bobServer.GetPlayerServer();
        var bobId = PlayerId(bobServer);

        var found = Await(alice.RequestFindFriend("PLAYER")).SearchResult.Single();
        Assert.Equal(bobId, found.PlayerId);
        Await(alice.RequestAddFriendByPlayerId(found.PlayerId));
        var requester = Await(bob.RequestPendingFriendNotifications()).AddFriendNotification.Single().RequestingFriend;
        Assert.False(Await(bob.RequestGetIfFriendByPlayerId(requester.PlayerId)).IsFriend);
        Await(bob.RequestAcceptFriend(requester.UserId));

        Assert.Equal(bobId, Await(alice.RequestFriendsList()).Friends.Single().PlayerId);
        Assert.Equal(requester.PlayerId, Await(bob.RequestFriendsList()).Friends.Single().PlayerId);
        Assert.True(Await(bob.RequestGetIfFriendByPlayerId(requester.PlayerId)).IsFriend);
        Assert.Empty(Await(bob.RequestPendingFriendNotifications()).AddFriendNotification);

        var locations = new List<int>();
        var online = new List<bool>();
        aliceServer.GetWorldServer().OnFriendLocationUpdate.Subscribe(update => locations.Add(update.Friend.ZoneId));
        alice.OnFriendOnlineStatusUpdate.Subscribe(update => online.Add(update.Friend.Online));
        server.MovePlayer(bobId, 7);
        bobServer.Disconnect();
        StepUntil(() => locations.Count == 1 && online.Count == 1);
        Assert.Equal((7, false), (locations[0], online[0]));
    }

    [Fact]
    public void BattleUpdatesFedToTheServerReachTheBattleServer()
    {
        var gameServer = Connect();
        PlayerId(gameServer);
        var battle = gameServer.GetBattleServer();
        var seen = new List<string>();
        battle.OnUnitSpawn.Subscribe(m => seen.Add($"spawn {m.PlayerId} {m.Health} {m.IsPlayer}"));
        battle.OnUnitTakeDamage.Subscribe(m => seen.Add($"damage {m.UnitPlayerId} {m.HitPoints}"));
        battle.OnSpellModifyHP.Subscribe(m => seen.Add($"hp {m.UnitPlayerId} {m.HitPoints}"));

        server.SpawnUnit("unit1", 100, false);
        server.DamageUnit("unit1", 60);
        server.ModifyUnitHP("unit1", 80);
        StepUntil(() => seen.Count == 3);

        Assert.Equal(new[] { "spawn unit1 100 False", "damage unit1 60", "hp unit1 80" }, seen);
    }
}
