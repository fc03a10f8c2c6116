/*
 * Wraps player-service friend requests in callback-style methods, each following the same path:
 * raise the loading flag, send the request, throttle the response stream, clear the flag, then
 * report. The list-returning methods (friends, pending requests, search) turn the returned entries
 * into a dictionary keyed by player id and hand it to SocialSystem together with both callbacks,
 * so SocialSystem produces the final result. The two status methods just expose live update
 * streams.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;

public class FriendsSystem 
{
    private readonly IPlayerServer PlayerService;
    private readonly IWorldServer WorldService;
    private readonly SocialSystem SocialSystem;

    /// <summary>
    /// Leaves WorldService and SocialSystem null, so only RetrieveDataIfPersonIsFriend,
    /// RemoveFriend, AddFriend, AcceptFriendRequest and OnOnlineStatusUpdate can run against an
    /// instance built this way.
    /// </summary>
    public FriendsSystem(IPlayerServer playerService)
    {            
        this.PlayerService = playerService;
    }

    public FriendsSystem(IPlayerServer playerServer, IWorldServer worldServer, SocialSystem socialSystem)
    {
        this.PlayerService = playerServer;
        this.WorldService = worldServer;
        this.SocialSystem = socialSystem;
    }

    public void RetrieveFriendsList(Action<bool> loadingCallback, 
        Action<Dictionary<string, SocialDataHolder>> doneCallback)
    {   
        // The flag is raised before subscribing so the caller can show progress for the whole
        // round trip.
        loadingCallback(true);
        // UniRx Throttle passes on a value only after the source has been quiet for the span, so a
        // single response reaches the subscriber about 0.2 s after it arrives.
        this.PlayerService.RequestFriendsList()
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                // On a missing list the loading flag is already cleared but doneCallback is never
                // invoked, so callers get no result at all.
                if (response.Friends == null)
                {
                    DebugHelper.LogError("Invalid FriendsListdata.");
                    return;
                }
                
                // ToDictionary throws if two entries share a PlayerId; loadingCallback is passed
                // on so SocialSystem can report its own loading phase.
                this.SocialSystem.RetrieveMultipleSocialData(response.Friends.ToDictionary(pair => pair.PlayerId, pair => pair), 
                    loadingCallback, doneCallback);
            });
    }

    public void RetrievePendingFriendsRequestsList(Action<bool> loadingCallback, 
        Action<Dictionary<string, SocialDataHolder>> doneCallback)
    {   
        loadingCallback(true);
        this.PlayerService.RequestPendingFriendNotifications()
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                if (response.AddFriendNotification == null) {
                    DebugHelper.LogError("Invalid RequestPendingFriendNotifications.");
                    return;
                }
                
                // Entries are keyed by the requesting player's id, and the value is that
                // requesting friend's entry rather than the notification itself.
                this.SocialSystem.RetrieveMultipleSocialData(response.AddFriendNotification.ToDictionary(pair => pair.RequestingFriend.PlayerId, 
                    pair => pair.RequestingFriend), loadingCallback, doneCallback);
            });
    }

    public void RetrieveDataIfPersonIsFriend(string personPlayerId, 
        Action<bool> loadingCallback, Action<bool, PlayerServiceMessages.FriendsListEntry> doneCallback)
    {   
        loadingCallback(true);
        this.PlayerService.RequestGetIfFriendByPlayerId(personPlayerId)
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                // Passes the response's IsFriend and Friend values on unchanged.
                doneCallback(response.IsFriend, response.Friend);
            });
    }

    public void RemoveFriend(string personUserId, Action<bool> loadingCallback, Action doneCallback)
    {  
        loadingCallback(true); 
        this.PlayerService.RequestRemoveFriend(personUserId)
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                // The response content is not inspected; doneCallback fires for whatever the
                // request emits.
                doneCallback();
            });
    }

    public void AddFriend(string personPlayerId, Action<bool> loadingCallback, Action doneCallback)
    {  
        loadingCallback(true); 
        this.PlayerService.RequestAddFriendByPlayerId(personPlayerId)
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                doneCallback();
            });
    }

    public void AcceptFriendRequest(string personUserId, Action<bool> loadingCallback, Action doneCallback)
    {  
        loadingCallback(true); 
        this.PlayerService.RequestAcceptFriend(personUserId)
            .Throttle(TimeSpan.FromSeconds(0.2f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                doneCallback();
            });
    }

    public void SearchPlayerByName(string searchTerm, Action<bool> loadingCallback, Action<Dictionary<string, SocialDataHolder>> doneCallback)
    {
        // Add debounce so as not to call api too many times.
        loadingCallback(true);
        // Search uses a longer 0.5 s quiet period than the other requests.
        this.PlayerService.RequestFindFriend(searchTerm)
            .Throttle(TimeSpan.FromSeconds(0.5f))
            .Subscribe(response =>
            {
                loadingCallback(false);
                if (response.SearchResult == null)
                {
                    DebugHelper.LogError("Invalid FindPlayerByName result.");
                    return;
                }

                this.SocialSystem.RetrieveMultipleSocialData(response.SearchResult.ToDictionary(pair => pair.PlayerId, pair => pair), loadingCallback, doneCallback);
            });
    }

    public UniRx.IObservable<PlayerServiceMessages.FriendOnlineStatusUpdate> OnOnlineStatusUpdate()
    {
        // Returns the service's stream itself, so each subscriber receives the updates directly.
        return this.PlayerService.OnFriendOnlineStatusUpdate;
    }

    public UniRx.IObservable<PlayerServiceMessages.FriendLocationUpdate> OnLocationStatusUpdate()
    {
        // Requires the three-argument constructor, since WorldService is otherwise null.
        return this.WorldService.OnFriendLocationUpdate;
    }
}
