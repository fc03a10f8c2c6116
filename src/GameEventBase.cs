using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shared part of the game event channels (GameEvent, GameEventBool, GameEventString,
/// GameEventErrorMessage, GameEventItemsBoolString): the listeners that are enabled, each called
/// once per Raise.
/// </summary>
public abstract class GameEventBase<TListener> : ScriptableObject where TListener : class
{
    private List<TListener> gameEventListeners = new List<TListener>();

    protected void Raise(Action<TListener> onEventRaised)
    {
        // Iterates from the end so a listener that unregisters itself during OnEventRaised does
        // not cause the next listener to be skipped.
        for (int i = gameEventListeners.Count - 1; i >= 0; i--)
            onEventRaised(gameEventListeners[i]);
    }

    public void RegisterListener(TListener listener)
    {
        // Duplicate registrations are ignored, so each listener gets one call per Raise.
        if (!gameEventListeners.Contains(listener))
            gameEventListeners.Add(listener);
    }

    public void UnregisterListener(TListener listener)
    {
        gameEventListeners.Remove(listener);
    }
}
