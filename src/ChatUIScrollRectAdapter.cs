/*
 * Defines the chat entry model, the adapter parameters, the row views holder and the adapter that
 * binds entries to rows in a ScrollRectItemsAdapter8 list. The panel fills Data and the online id
 * set in the parameters, and the adapter reads Data by item index. When a row is created, the
 * adapter picks the local player's prefab or the general one, based on the sender. It sizes every
 * row from the general prefab and never reuses a holder. Binding fills the player view, the
 * message text with any mute note, the timestamp and the online flag.
 */
using ChatMessages;
using frame8.Logic.Misc.Visual.UI;
using frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// A chat entry: the message, the time it was received and whether its sender is online.
public class ChatEntryItemModel
{
    public DateTime ChatDateTime { get; private set; }
    public ChatMessage Data { get; private set; }
    public bool IsOnline { get; set; }

    public ChatEntryItemModel(ChatMessage data, DateTime dateTime, bool isOnline)
    {
        Data = data;
        ChatDateTime = dateTime;
        IsOnline = isOnline;
    }
}

// Add Fields which holds the data and parameters.
[Serializable]
public class ChatUIScrollRectParams : BaseParams
{
    /// <summary>
    /// Row prefab for messages from other players; PrefabPlayer is used for the local game player's
    /// messages.
    /// </summary>
    public RectTransform Prefab;
    public RectTransform PrefabPlayer;
    public List<ChatEntryItemModel> Data = new List<ChatEntryItemModel>();
    /// <summary>
    /// Ids of the players currently online in the channel; the panel clears and refills it on each
    /// join.
    /// </summary>
    public HashSet<string> PlayersIdsInChannel = new HashSet<string>();
}

// Holds the views of a chat entry item prefab.
public class ChatUIItemViewsHolder : BaseItemViewsHolder
{
    public ChatEntryUI ChatEntryUi { get; private set; }
    public PlayerUI PlayerUi { get; private set; }
    public ChatMessageUI ChatMessageUi { get; private set; }
    public string RootName { get; private set; }

    public override void CollectViews()
    {
        base.CollectViews();
        // Each component is looked up on the row root itself; a missing one is reported through
        // the assert and left null.
        ChatEntryUi = root.GetComponent<ChatEntryUI>();
        DebugHelper.Assert(null != ChatEntryUi, "ChatEntryUI not found.");
        
        ChatMessageUi = root.GetComponent<ChatMessageUI>();
        DebugHelper.Assert(null != ChatMessageUi, "ChatMessageUI not found.");
        
        PlayerUi = root.GetComponent<PlayerUI>();
        DebugHelper.Assert(null != PlayerUi, "PlayerUI not found.");
        
        RootName = root.name;
    }
}

// The adapter used to create the UI and map data from the model (multiple instances)
public class ChatUIScrollRectAdapter : ScrollRectItemsAdapter8<ChatUIScrollRectParams, ChatUIItemViewsHolder>
{
    protected override ChatUIItemViewsHolder CreateViewsHolder(int itemIndex)
    {
        var instance = new ChatUIItemViewsHolder();
        var item = _Params.Data[itemIndex];
        bool isPlayer = false;
        string playerId = item.Data.FromPlayerId;
        // Without GameData an error is logged and the general prefab is used.
        if (null == GameData.Instance)
        {
            DebugHelper.LogError("Invalid GameData.");
        }
        else
        {
            isPlayer = GameData.Instance.IsGamePlayer(playerId);
        }
        instance.Init(isPlayer ? _Params.PrefabPlayer : _Params.Prefab, itemIndex);
        return instance;
    }

    protected override float GetItemHeight(int index)
    {
        // Every row is sized from the general Prefab, even rows built from PrefabPlayer; -1 is
        // returned when no prefab is set.
        return _Params.Prefab == null ? -1 : _Params.Prefab.rect.height;
    }

    protected override float GetItemWidth(int index)
    {
        return _Params.Prefab == null ? -1 : _Params.Prefab.rect.width;
    }

    protected override bool IsRecyclable(ChatUIItemViewsHolder potentiallyRecyclable, int indexOfItemThatWillBecomeVisible, float heightOfItemThatWillBecomeVisible)
    {
        // No holder is ever offered for reuse, so each row that becomes visible is built through
        // CreateViewsHolder.
        return false;
    }
    
    protected override void UpdateViewsHolder(ChatUIItemViewsHolder newOrRecycled)
    {
        var itemIndex = newOrRecycled.itemIndex;
        var item = _Params.Data[itemIndex];
        // Each missing component ends binding at that step: no PlayerUi skips everything, no
        // ChatMessageUi skips the text and timestamp, and no ChatEntryUi skips the timestamp and
        // online flag.
        if (null == newOrRecycled.PlayerUi)
        {
            return;
        }
        newOrRecycled.PlayerUi.SetPlayer(item.Data.FromPlayerId);
        
        if (null == newOrRecycled.ChatMessageUi)
        {
            return;
        }
            
        string message = item.Data.Message;
        // Check for muted until here
        if (item.Data.MutedUntil > 0)
        {
            const DateTimeKind kind = DateTimeKind.Utc;
            DateTime unityEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0, kind);
            DateTime mutedUntil =
                unityEpoch.AddMilliseconds(item.Data.MutedUntil * 1000);
            message += "\n(" +
                       LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.network_chat_muted)
                           .Inject(new Hashtable()
                           {
                               {"muted_until", mutedUntil.ToShortDateString()}
                           }) + ")";
        }
        newOrRecycled.ChatMessageUi.SetChatMessage(item.Data.FromPlayerId, message, item.Data.FromDev, item.Data.MutedUntil > 0);
        
        if (null == newOrRecycled.ChatEntryUi)
        {
            return;
        }

        newOrRecycled.ChatEntryUi.SetTimeStamp(item.ChatDateTime);
        // The local player's own messages always show as online, whatever their IsOnline flag
        // holds.
        if (item.Data.FromPlayerId == GameData.Instance.GamePlayerId)
        {
            newOrRecycled.ChatEntryUi.SetOnline(true);
        }
        else
        {
            newOrRecycled.ChatEntryUi.SetOnline(item.IsOnline);
        }
    }
}
