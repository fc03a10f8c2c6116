/*
 * Gives the player service over the game's server connection. Each request method builds the
 * matching request message, filling at most one field from its argument, passes it to
 * gameServer.Request and returns that call's response observable unchanged. The friend-status
 * stream is fetched once, in the constructor, from gameServer.OnUpdate.
 */
using PlayerServiceMessages;

/// <summary>The player service, through the game's server connection.</summary>
public class PlayerServer : IPlayerServer
{
    private readonly GameServer gameServer;

    public PlayerServer(GameServer gameServer)
    {
        this.gameServer = gameServer;
        // The update stream is fetched once here, so every read of the property returns the same
        // observable object.
        OnFriendOnlineStatusUpdate = gameServer.OnUpdate<FriendOnlineStatusUpdate>();
    }

    public UniRx.IObservable<FriendOnlineStatusUpdate> OnFriendOnlineStatusUpdate { get; }

    public UniRx.IObservable<InitPlayerDataResponse> RequestInitPlayerData() =>
        gameServer.Request<InitPlayerDataResponse>(new InitPlayerDataRequest());

    public UniRx.IObservable<StaticDataResponse> RequestStaticData() =>
        gameServer.Request<StaticDataResponse>(new StaticDataRequest());

    public UniRx.IObservable<FriendsListResponse> RequestFriendsList() =>
        gameServer.Request<FriendsListResponse>(new FriendsListRequest());

    public UniRx.IObservable<PendingFriendNotificationsResponse> RequestPendingFriendNotifications() =>
        gameServer.Request<PendingFriendNotificationsResponse>(new PendingFriendNotificationsRequest());

    /// <summary>
    /// Checking a friendship and adding a friend go by player id, while accepting and removing a
    /// friend take a user id.
    /// </summary>
    public UniRx.IObservable<GetIfFriendRequestResponse> RequestGetIfFriendByPlayerId(string playerId) =>
        gameServer.Request<GetIfFriendRequestResponse>(new GetIfFriendRequestByPlayerId { FriendPlayerId = playerId });

    /// <summary>
    /// The search term is sent as the friend's name.
    /// </summary>
    public UniRx.IObservable<FindFriendResponse> RequestFindFriend(string searchTerm) =>
        gameServer.Request<FindFriendResponse>(new FindFriendRequest { FriendName = searchTerm });

    public UniRx.IObservable<AddFriendResponse> RequestAddFriendByPlayerId(string playerId) =>
        gameServer.Request<AddFriendResponse>(new AddFriendRequest { FriendPlayerId = playerId });

    /// <summary>
    /// The id given is that of the player who sent the request being accepted.
    /// </summary>
    public UniRx.IObservable<AcceptFriendResponse> RequestAcceptFriend(string userId) =>
        gameServer.Request<AcceptFriendResponse>(new AcceptFriendRequest { RequestingFriendUserId = userId });

    public UniRx.IObservable<RemoveFriendResponse> RequestRemoveFriend(string userId) =>
        gameServer.Request<RemoveFriendResponse>(new RemoveFriendRequest { FriendUserId = userId });
}
