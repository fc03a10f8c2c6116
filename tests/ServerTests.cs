/*
 * Runs GameServer against a StandInServer in the same process. It covers login with stored
 * platform tokens, how login fills PlayerData and static data, and the friends flow between two
 * connected players. Each Connect builds a fresh scene holding its own GameServer, so several
 * connections share one server. Await and Done step the engine until an observable emits or a done
 * callback fires, and PlayerPrefs decides which token each login sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonMessages;
using GearMessages;
using MassiveMessages;
using SkinMessages;
using UnityEngine;
using Xunit;

public class ServerTests : EngineTest, IDisposable
{
    /// <summary>
    /// A single server per test instance, shared by every GameServer the test connects.
    /// </summary>
    private readonly StandInServer server = new StandInServer();

    public ServerTests()
    {
        StartScene().SetActive(true);
    }

    /// <summary>
    /// The unqualified Dispose() call binds to the base class method, not to this explicit
    /// implementation, so it does not recurse. The server is disposed after the engine cleanup.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose();
        server.Dispose();
    }

    /// <summary>A scene holding GameServer pointed at the stand-in; it connects now and logs in at its Start, on the next frame.</summary>
    private GameServer Connect()
    {
        var scene = Scene();
        var gameServer = SceneObject("GameServer", scene).AddComponent<GameServer>().SetField("port", server.Port);
        scene.SetActive(true);
        return gameServer;
    }

    /// <summary>The first value the observable emits, stepping the engine until it comes.</summary>
    private static T Await<T>(System.IObservable<T> source)
    {
        var values = new List<T>();
        source.Subscribe(values.Add);
        // The result is asserted true, so a source that never emits fails the test instead of
        // hanging it.
        Assert.True(StandInHostLoop.StepUntil(() => values.Count > 0, 1000, 1));
        // Only the first value is returned; any later emissions are still collected in the list
        // but ignored.
        return values[0];
    }


    /// <summary>The player the connection is logged in as; once this answers, the login has been handled.</summary>
    private static string PlayerId(GameServer gameServer) =>
        Await(gameServer.GetPlayerServer().RequestInitPlayerData()).PlayerCrewInfo.PlayerId;

    [Fact]
    public void RefusedOrEmptyTokenEmitsTheMatchingLoginErrorAndAnAcceptedOneKeepsItsPlayer()
    {
        // The stored Facebook token is refused, so the login GameServer starts on its own produces
        // the first error.
        server.RefuseToken("revoked");
        PlayerPrefs.SetString("FacebookAccessToken", "revoked");
        var gameServer = Connect();
        var loginService = gameServer.GetLoginService();
        var errors = new List<LoginError>();
        loginService.OnMassiveLoginError.Subscribe(e => errors.Add(((MassiveLoginException)e).LoginError));
        StepUntil(() => errors.Count == 1);

        // DeleteAll removes the Facebook token, so the next login sends the empty Google token and
        // gets InvalidGoogleIdToken.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("GoogleId", "");
        loginService.Login();
        StepUntil(() => errors.Count == 2);
        Assert.Equal(new[] { LoginError.InvalidFacebookAccessToken, LoginError.InvalidGoogleIdToken }, errors);

        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetString("GameCenterId", "apple-token");
        // Logging in twice with the same token returns the same player, and RequestInitPlayerData
        // reports that player too.
        var first = Await(loginService.Login()).PlayerId;
        Assert.Equal(first, Await(loginService.Login()).PlayerId);
        Assert.Equal(first, PlayerId(gameServer));
    }

    [Fact]
    public void LoginFillsPlayerDataForTheGamePlayerThenStaticDataAndChatFollow()
    {
        // Seeds the next new player's state and collectible 1's tags before connecting, so the
        // login and static data carry them.
        server.NewPlayerState.PlayerNpcCooldowns.Add(new PlayerNpcCooldown { NpcId = 4 });
        server.SetCollectibleTags(1, "beach", "sea");
        var gameServer = Connect();
        var chatLogins = 0;
        gameServer.GetChatServer().OnChatLogin.Subscribe(_ => chatLogins++);
        // Waits both for the login to set the game player id and for static data to deliver the
        // collectible tags.
        StepUntil(() => GameData.Instance.GamePlayerId != "" && CollectibleStaticData.Get(1).Tags.Count == 2);

        var player = PlayerData.Get(GameData.Instance.GamePlayerId);
        Assert.Equal(PlayerId(gameServer), player.PlayerId);
        Assert.Equal(("Player1", 1, 1), (player.Name, player.Level, player.GetCrewData().Hero.TypeId));
        Assert.Equal(new[] { 1, 2 }, player.GetCrewData().Units.Select(unit => unit.TypeId));
        Assert.Equal(new[] { 1, 2 }, player.Spells.Select(spell => spell.TypeId));
        Assert.Equal(new[] { 1, 2 }, player.AllSpells.Where(spell => !spell.IsLocked).Select(spell => spell.TypeId));
        Assert.Equal(1, player.GetUnitInventory(1).UnitQty);
        Assert.Equal(new[] { 1 }, player.UnlockedWaypoints);
        Assert.Equal(1, player.GearLoadout[GearSlotType.Weapon].GearId);
        Assert.Equal("skin1", player.SkinLoadout[SkinSlotType.SsHead].UserSkinId);
        Assert.NotNull(player.GetNpcCooldown(4));
        // Chat logs in exactly once for this login.
        Assert.Equal(1, chatLogins);
        Assert.Equal(new[] { 1 }, CollectibleStaticData.GetAllAvailableInCategory("sea"));
    }

    /// <summary>Calls the FriendsSystem method with a loading callback and a done callback, and waits for done.</summary>
    private static T Done<T>(Action<Action<bool>, Action<T>> call)
    {
        var results = new List<T>();
        // The loading callback is ignored; only results passed to done are collected.
        call(loading => { }, results.Add);
        StepUntil(() => results.Count > 0);
        return results[0];
    }

    /// <summary>
    /// Overload for calls whose done callback takes no value: it records true so the generic
    /// version can wait on it.
    /// </summary>
    private static void Done(Action<Action<bool>, Action> call) => Done<bool>((loading, done) => call(loading, () => done(true)));

    /// <summary>A GameServer that has started its login with that Facebook token.</summary>
    private GameServer Connect(string facebookToken)
    {
        PlayerPrefs.SetString("FacebookAccessToken", facebookToken);
        var gameServer = Connect();
        StandInHostLoop.Step();
        return gameServer;
    }

    [Fact]
    public void FriendRequestAcceptedIsListedOnBothSidesWithOnlineAndLocationUpdates()
    {
        var aliceServer = Connect("alice");
        var bobServer = Connect("bob");
        var alice = new FriendsSystem(aliceServer.GetPlayerServer(), aliceServer.GetWorldServer(), new SocialSystem());
        var bob = new FriendsSystem(bobServer.GetPlayerServer(), bobServer.GetWorldServer(), new SocialSystem());
        // The first player's crew info supplies the name the pending request must show.
        var alicePlayer = Await(aliceServer.GetPlayerServer().RequestInitPlayerData()).PlayerCrewInfo;
        var aliceId = alicePlayer.PlayerId;
        var bobId = PlayerId(bobServer);

        // The upper-case term still finds the other player, and the searching player is not in the
        // result.
        var found = Done<Dictionary<string, SocialDataHolder>>((loading, done) => alice.SearchPlayerByName("PLAYER", loading, done));
        Assert.Equal(new[] { bobId }, found.Keys);
        Done((loading, done) => alice.AddFriend(bobId, loading, done));
        var pending = Done<Dictionary<string, SocialDataHolder>>((loading, done) => bob.RetrievePendingFriendsRequestsList(loading, done));
        Assert.Equal(new[] { aliceId }, pending.Keys);
        Assert.Equal((alicePlayer.PlayerName, 1), (pending[aliceId].PlayerData.Name, pending[aliceId].PlayerData.Level));
        // The request alone does not make them friends.
        Assert.False(Done<bool>((loading, done) => bob.RetrieveDataIfPersonIsFriend(aliceId, loading, (isFriend, entry) => done(isFriend))));
        // Acceptance is keyed by the UserId in the pending entry, not by the player id.
        Done((loading, done) => bob.AcceptFriendRequest(pending[aliceId].Entry.UserId, loading, done));

        Assert.Equal(new[] { bobId }, Done<Dictionary<string, SocialDataHolder>>((loading, done) => alice.RetrieveFriendsList(loading, done)).Keys);
        Assert.Equal(new[] { aliceId }, Done<Dictionary<string, SocialDataHolder>>((loading, done) => bob.RetrieveFriendsList(loading, done)).Keys);
        Assert.True(Done<bool>((loading, done) => bob.RetrieveDataIfPersonIsFriend(aliceId, loading, (isFriend, entry) => done(isFriend))));
        Assert.Empty(Done<Dictionary<string, SocialDataHolder>>((loading, done) => bob.RetrievePendingFriendsRequestsList(loading, done)));

        var locations = new List<int>();
        var online = new List<bool>();
        alice.OnLocationStatusUpdate().Subscribe(update => locations.Add(update.Friend.ZoneId));
        alice.OnOnlineStatusUpdate().Subscribe(update => online.Add(update.Friend.Online));
        // The move to zone 7 and the disconnect each reach the first player as exactly one update.
        server.MovePlayer(bobId, 7);
        bobServer.Disconnect();
        StepUntil(() => locations.Count == 1 && online.Count == 1);
        Assert.Equal((7, false), (locations[0], online[0]));
        // Reconnecting the second player produces a second online update, this time true.
        Connect("bob");
        StepUntil(() => online.Count == 2);
        Assert.True(online[1]);

        // Removal uses the UserId from the search-result entry, and afterwards the friends list is
        // empty.
        Done((loading, done) => alice.RemoveFriend(found[bobId].Entry.UserId, loading, done));
        Assert.Empty(Done<Dictionary<string, SocialDataHolder>>((loading, done) => alice.RetrieveFriendsList(loading, done)));
    }
}
