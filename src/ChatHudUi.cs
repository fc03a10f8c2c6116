/*
 * Shows the newest few messages of the "World" channel in a fixed set of message rows built at
 * start-up. Start creates MaxMessageCount rows from the prefab under the panel and subscribes to
 * the chat server's login and message streams. On login it joins the channel and then loads its
 * history, which replaces the stored message list. Each live message for "World" is appended to
 * the list. RefreshChatUi then trims the list and copies it into the rows by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ChatMessages;
using UnityEngine;
using UniRx;

public class ChatHudUi : MonoBehaviour
{
    #region UIPropertiesAndGetters
    [SerializeField] private GameObject ChatMessagePrefab;
    [SerializeField] private Transform ChatPanel;
    [SerializeField] private int MaxMessageCount = 3;
    #endregion
    
    private List<ChatMessage> ChatMessageList = new List<ChatMessage>();
    private List<ChatMessageUI> ChatMessageUiList = new List<ChatMessageUI>();
    
    private IChatServer chatServer;
    

    void Start()
    {
        chatServer = GameServer.Instance.GetChatServer();

        // Rows are created only here, so MaxMessageCount fixes the row count for the life of the
        // component; with 0 no rows exist and nothing is ever shown.
        for (var i = 0; i < MaxMessageCount; i++)
        {
            var newGameObject = Instantiate(ChatMessagePrefab, ChatPanel);
            ChatMessageUiList.Add(newGameObject.GetComponent<ChatMessageUI>());
        }

        // AddTo(this) ties each subscription to this component, so the handlers stop when the
        // component is destroyed.
        chatServer.OnChatLogin.Subscribe(OnChatLogin).AddTo(this);
        chatServer.OnChatMessage.Subscribe(OnChatMessage).AddTo(this);
    }

    private void CreateChatMessage(ChatMessage chatMessage, System.DateTime dateTime)
    {
        var playerId = chatMessage.FromPlayerId;
        // The sender's username is written into PlayerData under their id before the message is
        // stored.
        PlayerData.Get(playerId).Name = chatMessage.FromPlayerUsername;
        ChatMessageList.Add(chatMessage);
    }

    private void OnChatLogin(Unit unit)
    {
        // History is requested only after the join reply arrives.
        chatServer.JoinChatChannel("LootGlobal", "World").Subscribe(joinChannelResponse => { ReloadChat(); });
    }

    public void ReloadChat()
    {
        chatServer.GetChannelChatHistory("LootGlobal", "World").Subscribe(chatHistoryResponse =>
        {
            OnChatHistoryResponse(chatHistoryResponse);
            RefreshChatUi();
        });
    }

    private void OnChatHistoryResponse(ChatHistoryResponse chatHistoryResponse)
    {
        if (chatHistoryResponse.ChatChannel.ChannelId.Equals("World"))
        {
            ChatMessageList.Clear();
            // Walks the log from its last entry to its first, so the list ends up in the reverse
            // of the log's order.
            for (int i = chatHistoryResponse.ChatLog.Count - 1; i >= 0; --i)
            {
                var message = chatHistoryResponse.ChatLog[i];
                var chatMessage = message.ChatMessage;
                var dateTime = new System.DateTime(1970, 1, 1);
                // TimeStamp counts seconds from 1970-01-01; for example, 90 gives 1970-01-01
                // 00:01:30.
                dateTime = dateTime.AddSeconds(message.TimeStamp);
                CreateChatMessage(chatMessage, dateTime);
            }
        }
    }

    private void OnChatMessage(ChatMessage chatMessage)
    {
        if ("World".Equals(chatMessage.ChatChannel.ChannelId))
        {
            CreateChatMessage(chatMessage, System.DateTime.UtcNow);
            RefreshChatUi();
        }
    }

    private void RefreshChatUi()
    {
        // Keep the correct chat history size
        if (MaxMessageCount < ChatMessageList.Count)
        {
            // Drops the oldest entries from the front; for example, with MaxMessageCount 3 and 5
            // messages it removes 2, keeping the last three added.
            ChatMessageList.RemoveRange(0, ChatMessageList.Count - MaxMessageCount);
        }

        // Bounded by both counts, so when there are fewer messages than rows the extra rows keep
        // whatever they showed before.
        for (int i = 0; i < ChatMessageUiList.Count && i < ChatMessageList.Count; i++) 
        {
            ChatMessage chatMessage = ChatMessageList[i];
            string message = chatMessage.Message;
            // Check for muted until here
            if (chatMessage.MutedUntil > 0)
            {
                const System.DateTimeKind kind = System.DateTimeKind.Utc;
                System.DateTime unityEpoch = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, kind);
                System.DateTime mutedUntil =
                    unityEpoch.AddMilliseconds(chatMessage.MutedUntil * 1000);
                message += "\n(" +
                           LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.network_chat_muted)
                               .Inject(new Hashtable()
                               {
                                   {"muted_until", mutedUntil.ToShortDateString()}
                               }) + ")";
            }

            // The last argument tells the row whether the sender is muted.
            ChatMessageUiList[i].SetChatMessage(chatMessage.FromPlayerId, message, chatMessage.FromDev, chatMessage.MutedUntil > 0);
        }
    }

}
