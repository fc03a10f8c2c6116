/*
 * Keeps a list of listeners on a shared asset and, when Raise is called with a Collectible, passes
 * it to each listener's OnEventRaised. Listeners add themselves at most once and can remove
 * themselves.
 */
using UnityEngine;
using System.Collections.Generic;
using AdvancedInspector;

[CreateAssetMenu(menuName = "GameEvent/GameEventCollectible")]
[AdvancedInspector]
public class GameEventCollectible : ScriptableObject
{

    [Inspect] private List<GameEventListenerCollectible> gameEventListeners =
        new List<GameEventListenerCollectible>();

    public void Raise(Collectible arg0)
    {
        // Walking from the end means a listener that removes itself during OnEventRaised does not
        // shift the entries still to be visited.
        for (int i = gameEventListeners.Count - 1; i >= 0; i--)
            gameEventListeners[i].OnEventRaised(arg0);
    }

    public void RegisterListener(GameEventListenerCollectible listener)
    {
        if (!gameEventListeners.Contains(listener))
            gameEventListeners.Add(listener);
    }

    public void UnregisterListener(GameEventListenerCollectible listener)
    {
        if (gameEventListeners.Contains(listener))
            gameEventListeners.Remove(listener);
    }
}
