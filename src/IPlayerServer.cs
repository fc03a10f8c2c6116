using PlayerServiceMessages;

/// <summary>The player service: the player's own data, the static data, and friends.</summary>
public interface IPlayerServer
{
    UniRx.IObservable<InitPlayerDataResponse> RequestInitPlayerData();
    UniRx.IObservable<StaticDataResponse> RequestStaticData();

    UniRx.IObservable<FriendsListResponse> RequestFriendsList();
    UniRx.IObservable<PendingFriendNotificationsResponse> RequestPendingFriendNotifications();
    UniRx.IObservable<GetIfFriendRequestResponse> RequestGetIfFriendByPlayerId(string playerId);
    UniRx.IObservable<FindFriendResponse> RequestFindFriend(string searchTerm);
    UniRx.IObservable<AddFriendResponse> RequestAddFriendByPlayerId(string playerId);
    UniRx.IObservable<AcceptFriendResponse> RequestAcceptFriend(string userId);
    UniRx.IObservable<RemoveFriendResponse> RequestRemoveFriend(string userId);

    /// <summary>A friend came online or went offline.</summary>
    UniRx.IObservable<FriendOnlineStatusUpdate> OnFriendOnlineStatusUpdate { get; }
}
