using System.Collections.Generic;
using CommonMessages;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Listens to a GameEventItemsBoolString while enabled and hands each raise to its response.
/// </summary>
public class GameEventListenerItemsBoolString : GameEventListenerBase<GameEventItemsBoolString, GameEventListenerItemsBoolString>
{
    [SerializeField] private UnityEvent<List<Item>, bool, string> response = new UnityEvent<List<Item>, bool, string>();

    public void OnEventRaised(List<Item> items, bool arg1, string arg2)
    {
        response.Invoke(items, arg1, arg2);
    }
}
