using PlayerServiceMessages;

/// <summary>The world service, through the game's server connection.</summary>
public class WorldServer : IWorldServer
{
    public WorldServer(GameServer gameServer)
    {
        OnFriendLocationUpdate = gameServer.OnUpdate<FriendLocationUpdate>();
    }

    public UniRx.IObservable<FriendLocationUpdate> OnFriendLocationUpdate { get; }
}
