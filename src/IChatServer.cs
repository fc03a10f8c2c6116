using System;
using ChatMessages;
using UniRx;

/// <summary>
/// The chat service: channels of a type and name that players join, with their history, members
/// and messages.
/// </summary>
public interface IChatServer
{
    /// <summary>Emits once the chat service is logged in; channels are joined from then on.</summary>
    UniRx.IObservable<Unit> OnChatLogin { get; }
    UniRx.IObservable<ChatMessage> OnChatMessage { get; }
    UniRx.IObservable<PlayerJoinedChannelUpdate> OnPlayerJoinedChannelUpdate { get; }
    UniRx.IObservable<PlayerLeftChannelUpdate> OnPlayerLeftChannelUpdate { get; }

    UniRx.IObservable<JoinChatChannelResponse> JoinChatChannel(string channelType, string channelName);
    UniRx.IObservable<ChatHistoryResponse> GetChannelChatHistory(string channelType, string channelName);
    void LeaveChatChannel(string channelType, string channelName);
    /// <summary>The message comes back through OnChatMessage, as to every member of the channel; onSent, if given, runs once it is sent.</summary>
    void SendChatMessage(string message, string channelType, string channelName, Action onSent);
    bool IsConnected();
    void Disconnect();
}
