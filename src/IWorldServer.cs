using PlayerServiceMessages;

/// <summary>The world service: where players are.</summary>
public interface IWorldServer
{
    /// <summary>A friend came online in a zone, or moved to another.</summary>
    UniRx.IObservable<FriendLocationUpdate> OnFriendLocationUpdate { get; }
}
