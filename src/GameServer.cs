/*
 * Keeps one TCP connection to the game server and routes framed messages between it and the chat,
 * player, world, battle and login service objects built in Awake. A background thread reads frames
 * into the received queue, and Update drains that queue on the main thread. Each message goes
 * first to the one-shot callback that Request registered under its correlation id, otherwise to
 * the handler that OnUpdate registered for its type name. Connect runs in Awake so the link is up
 * before Start sends the login, and the login's response starts the player data, static data and
 * chat requests.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using LootMessages;
using MassiveMessages;
using PlayerServiceMessages;
using UI.Service;
using UnityEngine;

/// <summary>
/// The game's connection to its server, and the services that talk through it. Requests go out
/// with a fresh correlation id; what comes back is read on a background thread and handed to the
/// services in Update, so their subscribers run on the main thread. The game logs in at start, and
/// then loads the player's data and the server's static data and logs in to chat.
/// </summary>
public class GameServer : MonoBehaviour
{
    [SerializeField] private string host = "localhost";
    /// <summary>
    /// Left at 0 unless set in the inspector.
    /// </summary>
    [SerializeField] private int port;

    public static GameServer Instance { get; private set; }

    private TcpClient client;
    /// <summary>
    /// Volatile because the reader thread clears it when the stream ends while the main thread
    /// reads it in Send and IsConnected.
    /// </summary>
    private volatile bool connected;
    private readonly ConcurrentQueue<LootMessageEvent> received = new ConcurrentQueue<LootMessageEvent>();
    /// <summary>
    /// Filled by Request and emptied by Update; an entry is removed as its response is handled, so
    /// each response is delivered once.
    /// </summary>
    private readonly Dictionary<string, Action<Any>> pendingResponses = new Dictionary<string, Action<Any>>();
    /// <summary>
    /// One handler per message type name: a second OnUpdate call for the same type replaces the
    /// first, and the first observable stops receiving updates.
    /// </summary>
    private readonly Dictionary<string, Action<Any>> updateHandlers = new Dictionary<string, Action<Any>>();

    private ChatServer chatServer;
    private PlayerServer playerServer;
    private WorldServer worldServer;
    private BattleServer battleServer;
    private LoginService loginService;

    public IChatServer GetChatServer() => chatServer;
    public IPlayerServer GetPlayerServer() => playerServer;
    public IWorldServer GetWorldServer() => worldServer;
    public IBattleServer GetBattleServer() => battleServer;
    public LoginService GetLoginService() => loginService;

    private void Awake()
    {
        Instance = this;
        chatServer = new ChatServer(this);
        playerServer = new PlayerServer(this);
        worldServer = new WorldServer(this);
        battleServer = new BattleServer(this);
        loginService = new LoginService(this);
        // Connecting here, before Start, means the login request sent in Start finds the
        // connection already open or already failed.
        Connect();
    }

    private void Start()
    {
        loginService.Login().Subscribe(OnLogin);
    }

    private void OnLogin(LoginResponse login)
    {
        playerServer.RequestInitPlayerData().Subscribe(InitPlayerData);
        playerServer.RequestStaticData().Subscribe(staticData => CollectibleStaticData.InitializeWithServerData(staticData.Collectibles));
        chatServer.Login();
    }

    /// <summary>Fills the registry's entry of the logged-in player from its data on the server, and makes it the game player.</summary>
    private static void InitPlayerData(InitPlayerDataResponse data)
    {
        var crewInfo = data.PlayerCrewInfo;
        var spellLoadout = data.PlayerSpellLoadout.SpellLoadout;
        // The player starts with a placeholder portrait, and every spell of the loadout is marked
        // unlocked at its server level.
        var player = PlayerData.Add(crewInfo.PlayerId, crewInfo.PlayerName, GameDataSprites.Instance.Get("player_portrait_invalid"),
            new CrewData(crewInfo.LoadoutData), spellLoadout.Select(spell => new SpellData(spell.SpellId, level: spell.Level, locked: false)).ToList());
        player.SetSpells(spellLoadout);
        player.SetLevelXp(data.PlayerLevelInfo.Level, data.PlayerLevelInfo.Xp);
        player.SetInventory(data.PlayerInventory.Inventory.ToList());
        player.SetUnlockedSpells(data.PlayerUnlockedSpells.SpellLoadout);
        player.SetUnlockedWaypoints(data.PlayerWaypointInfo.UnlockedWaypointIds.ToList());
        player.SetGearInventory(data.GearInventory.GearInventoryList.ToList());
        player.SetGearLoadout(data.GearLoadout.GearLoadoutList.ToList());
        player.SetSkinInventory(data.SkinInventory.SkinInventoryList.ToList());
        player.SetSkinLoadout(data.SkinLoadout.UserSkinIds);
        foreach (var cooldown in data.PlayerNpcCooldowns)
            player.AddOrUpdateNpcCooldown(cooldown);
        // Set last, so subscribers of OnGamePlayerChanged see the player's data already filled in.
        GameData.Instance.GamePlayerId = crewInfo.PlayerId;
    }

    private void Update()
    {
        while (received.TryDequeue(out var message))
        {
            // A correlation match takes precedence; otherwise the type name from the Any's type
            // URL picks an update handler, and a message matching neither is dropped.
            if (pendingResponses.Remove(message.CorrelationId, out var respond))
                respond(message.Message);
            else if (updateHandlers.TryGetValue(Any.GetTypeName(message.Message.TypeUrl), out var handle))
                handle(message.Message);
        }
    }

    private void OnDestroy()
    {
        Disconnect();
        // Clears the static instance only if it still points here, so a newer GameServer is not
        // unset.
        if (Instance == this)
            Instance = null;
    }

    private void Connect()
    {
        try
        {
            // The TcpClient constructor connects synchronously, so Awake waits until the
            // connection succeeds or fails.
            client = new TcpClient(host, port);
        }
        catch (SocketException e)
        {
            Debug.LogError("Unable to connect to the game server at " + host + ":" + port + ": " + e.Message, this);
            return;
        }
        connected = true;
        var stream = client.GetStream();
        new Thread(() =>
        {
            try
            {
                // Reads frames until LootMessageFrame.Read returns null; an IO or disposed-object
                // error, such as one following Disconnect closing the client, ends the loop
                // quietly.
                for (LootMessageEvent message; (message = LootMessageFrame.Read(stream)) != null;)
                    received.Enqueue(message);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
            // Once reading stops, later sends are dropped with a logged error instead of written.
            connected = false;
        }) { IsBackground = true, Name = "GameServer reader" }.Start();
    }

    public bool IsConnected() => connected;

    public void Disconnect()
    {
        // Cleared before closing, so Send stops writing at once; closing the client also ends the
        // stream the reader thread reads.
        connected = false;
        client?.Close();
    }

    /// <summary>Sends the request; the observable emits its response on the main thread, then completes.</summary>
    public UniRx.IObservable<TResponse> Request<TResponse>(IMessage request) where TResponse : IMessage, new()
    {
        var response = new UniRx.Subject<TResponse>();
        // A fresh GUID per request keeps each response matched to its own callback.
        var correlationId = Guid.NewGuid().ToString();
        // Registered before sending; if Send drops the request because there is no connection, the
        // entry stays and the observable never emits.
        pendingResponses[correlationId] = message =>
        {
            // Unpack throws if the response is not of type TResponse.
            response.OnNext(message.Unpack<TResponse>());
            response.OnCompleted();
        };
        Send(new LootMessageEvent { CorrelationId = correlationId, Message = Any.Pack(request) });
        return response;
    }

    /// <summary>Sends a message that gets no response.</summary>
    public void Send(IMessage message)
    {
        // Carries no correlation id, so nothing that comes back can match a pending request.
        Send(new LootMessageEvent { Message = Any.Pack(message) });
    }

    /// <summary>The updates of that type that the server pushes, on the main thread.</summary>
    public UniRx.IObservable<TUpdate> OnUpdate<TUpdate>() where TUpdate : IMessage, new()
    {
        var updates = new UniRx.Subject<TUpdate>();
        // The descriptor's full name is the key that Update derives from a message's type URL; the
        // throwaway instance only supplies the descriptor.
        updateHandlers[new TUpdate().Descriptor.FullName] = message => updates.OnNext(message.Unpack<TUpdate>());
        return updates;
    }

    private void Send(LootMessageEvent message)
    {
        // Without a connection the message is logged by type and discarded, not queued.
        if (!connected)
        {
            Debug.LogError("Not connected to the game server; dropped " + message.Message.TypeUrl, this);
            return;
        }
        try
        {
            LootMessageFrame.Write(client.GetStream(), message);
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException)
        {
            // A failed write is only logged; the connected flag stays as it was.
            Debug.LogError("Unable to send to the game server: " + e.Message, this);
        }
    }
}
