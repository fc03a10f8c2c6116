/*
 * Serves the chat interface over the game's server connection. Incoming chat updates are
 * observables taken from the connection once, when the service is built. Requests that expect a
 * reply go through Request, and one-way messages go through Send. Login makes no server call; it
 * only raises a local signal.
 */
using System;
using ChatMessages;
using UniRx;

/// <summary>The chat service, through the game's server connection.</summary>
public class ChatServer : IChatServer
{
    private readonly GameServer gameServer;
    /// <summary>
    /// Only Login feeds this; nothing goes to the server through it.
    /// </summary>
    private readonly Subject<Unit> chatLogin = new Subject<Unit>();

    public ChatServer(GameServer gameServer)
    {
        this.gameServer = gameServer;
        OnChatMessage = gameServer.OnUpdate<ChatMessage>();
        OnPlayerJoinedChannelUpdate = gameServer.OnUpdate<PlayerJoinedChannelUpdate>();
        OnPlayerLeftChannelUpdate = gameServer.OnUpdate<PlayerLeftChannelUpdate>();
    }

    public UniRx.IObservable<Unit> OnChatLogin => chatLogin;
    public UniRx.IObservable<ChatMessage> OnChatMessage { get; }
    public UniRx.IObservable<PlayerJoinedChannelUpdate> OnPlayerJoinedChannelUpdate { get; }
    public UniRx.IObservable<PlayerLeftChannelUpdate> OnPlayerLeftChannelUpdate { get; }

    /// <summary>Chat rides on the game's login, so it logs in once the game has.</summary>
    public void Login()
    {
        // Only current subscribers to OnChatLogin hear this. A plain UniRx Subject keeps no past
        // value, so a later subscriber misses it.
        chatLogin.OnNext(Unit.Default);
    }

    public UniRx.IObservable<JoinChatChannelResponse> JoinChatChannel(string channelType, string channelName) =>
        gameServer.Request<JoinChatChannelResponse>(new JoinChatChannelRequest { ChannelType = channelType, ChannelName = channelName });

    public UniRx.IObservable<ChatHistoryResponse> GetChannelChatHistory(string channelType, string channelName) =>
        gameServer.Request<ChatHistoryResponse>(new ChatHistoryRequest { ChannelType = channelType, ChannelName = channelName });

    public void LeaveChatChannel(string channelType, string channelName)
    {
        gameServer.Send(new LeaveChatChannelRequest { ChannelType = channelType, ChannelName = channelName });
    }

    public void SendChatMessage(string message, string channelType, string channelName, Action onSent)
    {
        gameServer.Send(new SendChatMessageRequest { Message = message, ChannelType = channelType, ChannelName = channelName });
        // onSent runs as soon as Send returns, not on any server reply; a null callback is
        // skipped.
        onSent?.Invoke();
    }

    public bool IsConnected() => gameServer.IsConnected();

    public void Disconnect()
    {
        // This closes the game connection itself; there is no separate chat link.
        gameServer.Disconnect();
    }
}
