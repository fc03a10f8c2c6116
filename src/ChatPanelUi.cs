/*
 * Runs the full scrolling chat view for the "LootGlobal"/"World" channel through a list adapter.
 * Start fixes the channel, hands the serialized params to the adapter and subscribes to the login,
 * message, player-joined and player-left streams. After login it joins the channel. The join reply
 * fills the set of online player ids and starts a timestamp timer, and the history reload that
 * follows rebuilds the message list. That message list and the id set live in the params object,
 * which the adapter reads by item index. After every change the panel tells the adapter the new
 * item count or asks it to refresh. OnSubmit sends the input field's text to the same channel.
 */
using System;
using frame8.Logic.Misc.Visual.UI;
using TMPro;
using UnityEngine;
using UnityEngine.Assertions;
using System.Collections.Generic;
using System.Linq;
using ChatMessages;
using RSG;
using UnityEngine.Serialization;
using UniRx;

public class ChatPanelUi : MonoBehaviour
{
    #region UIPropertiesAndGetters
    /// <summary>
    /// Holds the Data list of entries and the set of online player ids, both shared with the
    /// adapter.
    /// </summary>
    [SerializeField] protected ChatUIScrollRectParams ChatMessages;
    [SerializeField] private int MaxMessageCount = 100;
    [SerializeField] private TMP_InputField inputField;
    #endregion

    protected ChatUIScrollRectAdapter ChatMessageList = new ChatUIScrollRectAdapter();
    protected string channelType;
    protected string channelName;
    protected IChatServer chatServer;
    private IDisposable refreshTimeStampTimer;

    protected void Start()
    {
        chatServer = GameServer.Instance.GetChatServer();

        // Every handler compares incoming channel ids with channelName, so these must be set
        // before the subscriptions below.
        channelType = "LootGlobal";
        channelName = "World";
        ChatMessageList.Init(ChatMessages);
        chatServer.OnChatLogin.Subscribe(OnChatLogin).AddTo(this);
        chatServer.OnChatMessage.Subscribe(OnChatMessage).AddTo(this);
        chatServer.OnPlayerJoinedChannelUpdate.Subscribe(OnPlayerJoinedChannelUpdate).AddTo(this);
        chatServer.OnPlayerLeftChannelUpdate.Subscribe(OnPlayerLeftChannelUpdate).AddTo(this);
    }

    private void CreateChatMessage(ChatMessage chatMessage, System.DateTime dateTime)
    {
        var playerId = chatMessage.FromPlayerId;
        PlayerData.Get(playerId).Name = chatMessage.FromPlayerUsername;
        // The online flag is taken from the id set when the entry is made; join and leave updates
        // change it later.
        bool isOnline = ChatMessages.PlayersIdsInChannel.Contains(playerId);
        var item = new ChatEntryItemModel(chatMessage, dateTime, isOnline);
        ChatMessages.Data.Add(item);
    }
    
    
    private void DoRefreshTimeStamp()
    {
        // Updates relative timestamps once a minute, and only for the rows that are visible. Each
        // successful join replaces the timer of the one before.
        var timer = Observable.Interval(TimeSpan.FromSeconds(60));
        // Disposes the earlier timer so that only one is running.
        refreshTimeStampTimer?.Dispose();
        refreshTimeStampTimer = timer.Subscribe(_ =>
        {
            for (var i = 0; i < ChatMessageList.VisibleItemsCount; ++i)
            {
                // Only the first VisibleItemsCount view holders are refreshed, so off-screen rows
                // update when they are bound again.
                ChatMessageList.GetItemViewsHolder(i).ChatEntryUi.RefreshTimeStamp();
            }
        }).AddTo(this);
    }

    private void LeaveChat()
    {
        if (null == chatServer)
        {
            return;
        }
        if (!chatServer.IsConnected())
        {
            return;
        }
        // The channel is left before disconnecting, and only when a server exists and reports a
        // connection.
        chatServer.LeaveChatChannel(channelType, channelName);
        chatServer.Disconnect();
    }

    private void OnChatMessage(ChatMessage chatMessage)
    {
        if (channelName.Equals(chatMessage.ChatChannel.ChannelId))
        {
            CreateChatMessage(chatMessage, System.DateTime.UtcNow);
            // The new entry is appended at the end; RefreshChatUi then trims the oldest entries
            // and scrolls to the newest.
            RefreshChatUi();
        }
    }
    
    protected void OnChatLogin(Unit unit)
    {
        // Stop joining the channel if an id is not provided
        if (!string.IsNullOrEmpty(channelName))
        {
            chatServer.JoinChatChannel(channelType, channelName)
                .Subscribe(joinChannelResponse =>
                {
                    // The join reply is handled before the reload so the online id set is filled
                    // before history entries read it in CreateChatMessage.
                    OnJoinChatChannelResponse(joinChannelResponse);
                    ReloadChat();
                }).AddTo(this);
        }
    }
    
    protected void OnJoinChatChannelResponse(JoinChatChannelResponse joinChatChannelResponse)
    {
        // Replies for other channels are ignored; on failure the id set and timer are left as they
        // were.
        if (channelName.Equals(joinChatChannelResponse.ChatChannel.ChannelId))
        {
            if (joinChatChannelResponse.Error.Equals(ErrorCode.Success))
            {
                if (null != channelName)
                {
                    DoRefreshTimeStamp();
                }
                // The reply lists everyone in the channel now, so ids from an earlier join go.
                ChatMessages.PlayersIdsInChannel.Clear();
                for (var i = 0; i < joinChatChannelResponse.PlayerInChannel.Count; i++)
                {
                    string playerId = joinChatChannelResponse.PlayerInChannel[i];
                    ChatMessages.PlayersIdsInChannel.Add(playerId);
                }
            }
            else
            {
                DebugHelper.LogError("Unable to join chat channel " + joinChatChannelResponse.ChatChannel.ChannelType + "-" + joinChatChannelResponse.ChatChannel.ChannelId);
            }
        }        
    }

    public void ReloadChat()
    {
        chatServer.GetChannelChatHistory(channelType, channelName)
            .Subscribe(chatHistoryResponse =>
            {
                OnChatHistoryResponse(chatHistoryResponse);
                RefreshChatUi();
            }).AddTo(this);
    }

    private void OnChatHistoryResponse(ChatHistoryResponse chatHistoryResponse)
    {
        // The history is used only for the current non-empty channel; on an error the existing
        // entries stay and the error is logged.
        if (!"".Equals(channelName) && channelName.Equals(chatHistoryResponse.ChatChannel.ChannelId))
        {
            if (chatHistoryResponse.Error.Equals(ErrorCode.Success))
            {
                ChatMessages.Data.Clear();
                // Rebuilt in the reverse of the log's order; each TimeStamp is in seconds from
                // 1970-01-01.
                for (int i = chatHistoryResponse.ChatLog.Count - 1; i >= 0; --i)
                {
                    var message = chatHistoryResponse.ChatLog[i];
                    var chatMessage = message.ChatMessage;
                    var dateTime = new System.DateTime(1970, 1, 1);
                    dateTime = dateTime.AddSeconds(message.TimeStamp);
                    CreateChatMessage(chatMessage, dateTime);
                }
            }
            else
            {
                DebugHelper.LogError("Unable to load chat history for channel " +
                                     chatHistoryResponse.ChatChannel.ChannelId +
                                     ", ErrorCode: " + chatHistoryResponse.Error);
            }
        }
    }

    protected void RefreshChatUi()
    {
        // Keep the correct chat history size
        if (MaxMessageCount < ChatMessages.Data.Count)
        {
            // Removes the oldest entries from the front; for example, with 103 entries and a limit
            // of 100, indices 0 to 2 go.
            ChatMessages.Data.RemoveRange(0, ChatMessages.Data.Count - MaxMessageCount);
        }
        ChatMessageList.ChangeItemCountTo(ChatMessages.Data.Count);
        // Scrolls to the last index, which holds the newest entry.
        ChatMessageList.ScrollTo(ChatMessages.Data.Count - 1, 0, 0);
    }

    private void OnPlayerJoinedChannelUpdate(PlayerJoinedChannelUpdate playerJoinedChannelUpdate)
    {
        if (channelName.Equals(playerJoinedChannelUpdate.ChatChannel.ChannelId))
        {
            string playerId = playerJoinedChannelUpdate.PlayerId;
            // HashSet.Add returns false for an id already present, so a repeated join update skips
            // the rescan.
            if (ChatMessages.PlayersIdsInChannel.Add(playerJoinedChannelUpdate.PlayerId))
            {
                foreach (ChatEntryItemModel item in ChatMessages.Data)
                {
                    if (item.Data.FromPlayerId == playerId)
                    {
                        item.IsOnline = true;
                    }
                }
                
                // The count is unchanged; re-applying it makes the adapter update the rows with
                // the new online flags.
                ChatMessageList.ChangeItemCountTo(ChatMessages.Data.Count);
            }
        }
    }

    private void OnPlayerLeftChannelUpdate(PlayerLeftChannelUpdate playerLeftChannelUpdate)
    {
        if (channelName.Equals(playerLeftChannelUpdate.ChatChannel.ChannelId))
        {
            string playerId = playerLeftChannelUpdate.PlayerId;
            // Remove returns false for an id not in the set, so unknown leavers cause no work.
            if (ChatMessages.PlayersIdsInChannel.Remove(playerLeftChannelUpdate.PlayerId))
            {
                foreach (ChatEntryItemModel item in ChatMessages.Data)
                {
                    if (item.Data.FromPlayerId == playerId)
                    {
                        item.IsOnline = false;
                    }
                }

                ChatMessageList.Refresh();
            }
        }
    }

    public void OnSubmit(string chatText)
    {
        if (null == chatServer)
        {
            return;
        }

        if (null == inputField)
        {
            return;
        }

        // Only an exactly empty string is skipped; whitespace-only text is still sent.
        if (string.Empty == chatText)
        {
            return;
        }

        // A cancelled edit clears the field without sending anything.
        if (inputField.wasCanceled)
        {
            inputField.text = string.Empty;
        }
        else
        {
            chatServer.SendChatMessage(chatText, channelType, channelName, null);
            inputField.text = string.Empty;
        }
    }
}
