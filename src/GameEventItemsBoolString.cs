/*
 * Event asset whose Raise passes a list of items, a bool and a string to each registered listener,
 * in that order.
 */
using System.Collections.Generic;
using CommonMessages;
using UnityEngine;

[CreateAssetMenu(menuName = "GameEvent/GameEventItemsBoolString")]
public class GameEventItemsBoolString : GameEventBase<GameEventListenerItemsBoolString>
{
    public void Raise(List<Item> items, bool arg1, string arg2)
    {
        Raise(listener => listener.OnEventRaised(items, arg1, arg2));
    }
}
