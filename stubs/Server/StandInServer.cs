// Stand-in for the game's server: in memory, listening on a loopback TCP port. It answers the
// game's requests from what its clients sent (logins, player data, chat channels, friends) and
// pushes the battle updates and player moves that its host feeds it. Frames are those of
// LootMessageFrame; a response carries its request's correlation id, an update none.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ChatMessages;
using CommonMessages;
using GearMessages;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using LootMessages;
using MassiveMessages;
using PlayerServiceMessages;
using SkinMessages;
using SpellEffectMessages;

public sealed class StandInServer : IDisposable
{
    private static readonly Dictionary<LoginType, LoginError> Refusals = new Dictionary<LoginType, LoginError>
    {
        [LoginType.Facebook] = LoginError.InvalidFacebookAccessToken,
        [LoginType.Google] = LoginError.InvalidGoogleIdToken,
        [LoginType.Apple] = LoginError.AppleVerificationFailed,
    };

    private readonly TcpListener listener;
    private readonly object gate = new object();
    private readonly HashSet<string> refusedTokens = new HashSet<string>();
    private readonly Dictionary<string, Player> playersByToken = new Dictionary<string, Player>();
    private readonly List<Player> players = new List<Player>();
    private readonly List<Connection> connections = new List<Connection>();
    private readonly Dictionary<(string, string), Channel> channels = new Dictionary<(string, string), Channel>();
    private readonly Dictionary<int, CollectibleMessages.CollectibleStaticData> collectibles = new Dictionary<int, CollectibleMessages.CollectibleStaticData>();

    /// <summary>Listens on a free loopback port, which Port then tells.</summary>
    public StandInServer()
    {
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(Accept) { IsBackground = true, Name = "StandInServer" }.Start();
    }

    public int Port { get; }

    /// <summary>What a new player starts with; the player's id and name are filled in at its first login.</summary>
    public InitPlayerDataResponse NewPlayerState { get; } = new InitPlayerDataResponse
    {
        PlayerCrewInfo = new PlayerCrewInfoMessage { LoadoutData = new LoadoutData { HeroTypeId = 1, UnitTypeIds = { 1, 2 } } },
        PlayerLevelInfo = new PlayerLevelInfo { Level = 1 },
        PlayerInventory = new PlayerInventoryResponse { Inventory = { new UnitCrewInventory { UnitType = 1, UnitLevel = 1, UnitQty = 1 } } },
        PlayerSpellLoadout = new PlayerSpellLoadoutResponse { SpellLoadout = { Spell(1), Spell(2) } },
        PlayerUnlockedSpells = new PlayerUnlockedSpellsResponse { SpellLoadout = { Spell(1), Spell(2) } },
        PlayerWaypointInfo = new PlayerWaypointInfo { UnlockedWaypointIds = { 1 } },
        GearInventory = new GearInventoryResponse { GearInventoryList = { new GearInventoryItem { GearId = 1, GearSlot = GearSlotType.Weapon } } },
        GearLoadout = new GearLoadoutResponse { GearLoadoutList = { new GearInventoryItem { GearId = 1, GearSlot = GearSlotType.Weapon } } },
        SkinInventory = new SkinInventoryResponse { SkinInventoryList = { new SkinInventoryItem { UserSkinId = "skin1", SkinSlot = SkinSlotType.SsHead } } },
        SkinLoadout = new SkinLoadoutResponse { UserSkinIds = { "skin1" } },
    };

    private static SpellLoadoutEntry Spell(int spellId) =>
        new SpellLoadoutEntry { SpellId = spellId, Level = 1, SpellInfo = new SpellInfo { SpellId = spellId, Level = 1 } };

    /// <summary>Logins with this token are refused from now on.</summary>
    public void RefuseToken(string token)
    {
        lock (gate)
            refusedTokens.Add(token);
    }

    /// <summary>While set, every login is answered with ServerMaintenance.</summary>
    public bool InMaintenance { get; set; }

    /// <summary>The server's data of a collectible, sent in every StaticDataResponse.</summary>
    public void SetCollectibleTags(int collectibleId, params string[] tags)
    {
        lock (gate)
            collectibles[collectibleId] = new CollectibleMessages.CollectibleStaticData { Tags = { tags } };
    }

    /// <summary>Moves the player to another zone and tells its friends.</summary>
    public void MovePlayer(string playerId, int zoneId)
    {
        lock (gate)
        {
            var player = players.Find(p => p.Id == playerId);
            if (player == null)
                return;
            player.ZoneId = zoneId;
            TellFriends(player, friend => new FriendLocationUpdate { Friend = Entry(friend, player) });
        }
    }

    /// <summary>Mutes the player in chat until then (seconds since 1970): until that time its messages carry it.</summary>
    public void MutePlayer(string playerId, long mutedUntil)
    {
        lock (gate)
        {
            var player = players.Find(p => p.Id == playerId);
            if (player != null)
                player.MutedUntil = mutedUntil;
        }
    }

    public void SpawnUnit(string unitId, int health, bool isPlayer) =>
        Broadcast(new UnitSpawnMessage { PlayerId = unitId, Health = health, IsPlayer = isPlayer });

    public void DamageUnit(string unitId, int hitPoints) =>
        Broadcast(new UnitTookDamageMessage { UnitPlayerId = unitId, HitPoints = hitPoints });

    public void ModifyUnitHP(string unitId, int hitPoints) =>
        Broadcast(new SpellModifyHPMessage { UnitPlayerId = unitId, HitPoints = hitPoints });

    private void Broadcast(IMessage update)
    {
        lock (gate)
            foreach (var connection in connections.Where(c => c.Player != null))
                connection.Send(update);
    }

    public void Dispose()
    {
        listener.Stop();
        lock (gate)
            foreach (var connection in connections)
                connection.Client.Close();
    }

    private void Accept()
    {
        try
        {
            while (true)
            {
                var connection = new Connection(listener.AcceptTcpClient());
                lock (gate)
                    connections.Add(connection);
                new Thread(() => Serve(connection)) { IsBackground = true, Name = "StandInServer client" }.Start();
            }
        }
        catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
        {
            // Stopped.
        }
    }

    private void Serve(Connection connection)
    {
        try
        {
            for (LootMessageEvent request; (request = LootMessageFrame.Read(connection.Stream)) != null;)
                lock (gate)
                {
                    var response = Answer(connection, request.Message);
                    if (response != null)
                        connection.Send(response, request.CorrelationId);
                }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidProtocolBufferException)
        {
        }
        lock (gate)
            Disconnected(connection);
    }

    /// <summary>The response to the request, or null for one that gets none. Only a login is answered before logging in.</summary>
    private IMessage Answer(Connection connection, Any request)
    {
        if (request.TryUnpack(out LoginRequest login))
            return Login(connection, login);
        var player = connection.Player;
        if (player == null)
            return null;
        if (request.Is(InitPlayerDataRequest.Descriptor))
            return player.State;
        if (request.Is(StaticDataRequest.Descriptor))
            return new StaticDataResponse { Collectibles = { collectibles } };

        if (request.TryUnpack(out JoinChatChannelRequest join))
            return Join(player, ChannelOf(join.ChannelType, join.ChannelName));
        if (request.TryUnpack(out LeaveChatChannelRequest leave))
        {
            Leave(player, ChannelOf(leave.ChannelType, leave.ChannelName));
            return null;
        }
        if (request.TryUnpack(out ChatHistoryRequest history))
        {
            var channel = ChannelOf(history.ChannelType, history.ChannelName);
            return new ChatHistoryResponse { ChatChannel = channel.Id, ChatLog = { Enumerable.Reverse(channel.History) } };
        }
        if (request.TryUnpack(out SendChatMessageRequest send))
        {
            Say(player, ChannelOf(send.ChannelType, send.ChannelName), send.Message);
            return null;
        }

        if (request.TryUnpack(out AddFriendRequest add))
        {
            var other = players.Find(p => p.Id == add.FriendPlayerId);
            if (other != null && other != player && !other.Friends.Contains(player) && !other.FriendRequests.Contains(player))
                other.FriendRequests.Add(player);
            return new AddFriendResponse();
        }
        if (request.TryUnpack(out AcceptFriendRequest accept))
        {
            var requester = players.Find(p => p.UserId == accept.RequestingFriendUserId);
            if (requester != null && player.FriendRequests.Remove(requester))
            {
                player.Friends.Add(requester);
                requester.Friends.Add(player);
            }
            return new AcceptFriendResponse();
        }
        if (request.TryUnpack(out RemoveFriendRequest remove))
        {
            var other = players.Find(p => p.UserId == remove.FriendUserId);
            if (other != null)
            {
                player.Friends.Remove(other);
                other.Friends.Remove(player);
                player.FriendRequests.Remove(other);
                other.FriendRequests.Remove(player);
            }
            return new RemoveFriendResponse();
        }
        if (request.Is(FriendsListRequest.Descriptor))
            return new FriendsListResponse { Friends = { player.Friends.Select(friend => Entry(player, friend)) } };
        if (request.Is(PendingFriendNotificationsRequest.Descriptor))
            return new PendingFriendNotificationsResponse
            {
                AddFriendNotification = { player.FriendRequests.Select(r => new AddFriendNotification { RequestingFriend = Entry(player, r) }) }
            };
        if (request.TryUnpack(out GetIfFriendRequestByPlayerId isFriend))
        {
            var other = players.Find(p => p.Id == isFriend.FriendPlayerId);
            return new GetIfFriendRequestResponse { IsFriend = player.Friends.Contains(other), Friend = other == null ? null : Entry(player, other) };
        }
        if (request.TryUnpack(out FindFriendRequest find))
            return new FindFriendResponse
            {
                SearchResult = { players.Where(p => p != player && p.Name.Contains(find.FriendName, StringComparison.OrdinalIgnoreCase)).Select(p => Entry(player, p)) }
            };
        return null;
    }

    /// <summary>In maintenance every login gets ServerMaintenance. An empty or refused token of a sign-in platform gets that platform's error; else the token's player, made at its first login (an empty guest token makes a new one each time).</summary>
    private LoginResponse Login(Connection connection, LoginRequest request)
    {
        if (InMaintenance)
            return new LoginResponse { Error = LoginError.ServerMaintenance };
        if (Refusals.TryGetValue(request.LoginType, out var refusal) && (request.Token == "" || refusedTokens.Contains(request.Token)))
            return new LoginResponse { Error = refusal };
        var key = request.LoginType + " " + request.Token;
        if (request.Token == "" || !playersByToken.TryGetValue(key, out var player))
        {
            player = NewPlayer();
            if (request.Token != "")
                playersByToken[key] = player;
        }
        connection.Player = player;
        player.Connection = connection;
        TellFriends(player, friend => new FriendOnlineStatusUpdate { Friend = Entry(friend, player) });
        TellFriends(player, friend => new FriendLocationUpdate { Friend = Entry(friend, player) });
        return new LoginResponse { PlayerId = player.Id };
    }

    private Player NewPlayer()
    {
        var number = players.Count + 1;
        var player = new Player { Id = "player" + number, UserId = "user" + number, State = NewPlayerState.Clone(), ZoneId = 1 };
        player.State.PlayerCrewInfo.PlayerId = player.Id;
        player.State.PlayerCrewInfo.PlayerName = "Player" + number;
        players.Add(player);
        return player;
    }

    private void Disconnected(Connection connection)
    {
        connections.Remove(connection);
        var player = connection.Player;
        if (player == null || player.Connection != connection)
            return;
        foreach (var channel in channels.Values)
            Leave(player, channel);
        player.Connection = null;
        TellFriends(player, friend => new FriendOnlineStatusUpdate { Friend = Entry(friend, player) });
    }

    private Channel ChannelOf(string type, string name)
    {
        if (!channels.TryGetValue((type, name), out var channel))
            channels[(type, name)] = channel = new Channel { Id = new ChatChannel { ChannelType = type, ChannelId = name } };
        return channel;
    }

    private JoinChatChannelResponse Join(Player player, Channel channel)
    {
        if (!channel.Members.Contains(player))
        {
            SendTo(channel.Members, new PlayerJoinedChannelUpdate { ChatChannel = channel.Id, PlayerId = player.Id });
            channel.Members.Add(player);
        }
        return new JoinChatChannelResponse { ChatChannel = channel.Id, PlayerInChannel = { channel.Members.Select(m => m.Id) } };
    }

    private void Leave(Player player, Channel channel)
    {
        if (channel.Members.Remove(player))
            SendTo(channel.Members, new PlayerLeftChannelUpdate { ChatChannel = channel.Id, PlayerId = player.Id });
    }

    private void Say(Player player, Channel channel, string text)
    {
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        var message = new ChatMessage { FromPlayerId = player.Id, FromPlayerUsername = player.Name, ChatChannel = channel.Id, Message = text,
            MutedUntil = player.MutedUntil > now ? player.MutedUntil : 0 };
        channel.History.Add(new ChatLogEntry { ChatMessage = message, TimeStamp = now });
        SendTo(channel.Members, message);
    }

    private static void SendTo(IEnumerable<Player> receivers, IMessage update)
    {
        foreach (var receiver in receivers)
            receiver.Connection?.Send(update);
    }

    /// <summary>Sends each online friend of the player the update made for that friend.</summary>
    private static void TellFriends(Player player, Func<Player, IMessage> update)
    {
        foreach (var friend in player.Friends)
            friend.Connection?.Send(update(friend));
    }

    /// <summary>The player as the viewer's friends list shows it.</summary>
    private static FriendsListEntry Entry(Player viewer, Player player) => new FriendsListEntry
    {
        PlayerId = player.Id,
        UserId = player.UserId,
        Accepted = viewer.Friends.Contains(player),
        PlayerProfile = new PlayerProfile { Name = player.Name },
        Online = player.Connection != null,
        ZoneId = player.ZoneId,
        Level = player.State.PlayerLevelInfo.Level,
    };

    private sealed class Player
    {
        public string Id;
        public string UserId;
        public InitPlayerDataResponse State;
        public int ZoneId;
        public long MutedUntil;
        public Connection Connection;
        public readonly HashSet<Player> Friends = new HashSet<Player>();
        /// <summary>The players who asked to be this player's friends, oldest first.</summary>
        public readonly List<Player> FriendRequests = new List<Player>();
        public string Name => State.PlayerCrewInfo.PlayerName;
    }

    private sealed class Channel
    {
        public ChatChannel Id;
        public readonly List<Player> Members = new List<Player>();
        public readonly List<ChatLogEntry> History = new List<ChatLogEntry>();
    }

    private sealed class Connection
    {
        public readonly TcpClient Client;
        public readonly NetworkStream Stream;
        public Player Player;

        public Connection(TcpClient client)
        {
            Client = client;
            Stream = client.GetStream();
        }

        public void Send(IMessage message, string correlationId = "")
        {
            try
            {
                LootMessageFrame.Write(Stream, new LootMessageEvent { CorrelationId = correlationId, Message = Any.Pack(message) });
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // Gone; its reader sees the disconnect.
            }
        }
    }
}
