using UnityEngine;

/// <summary>
/// The shared part of the game event listeners: listens to its channel while enabled. Each
/// listener hands what is raised to its response in OnEventRaised.
/// </summary>
public abstract class GameEventListenerBase<TEvent, TListener> : MonoBehaviour
    where TEvent : GameEventBase<TListener>
    where TListener : GameEventListenerBase<TEvent, TListener>
{
    [SerializeField] private TEvent gameEvent;

    private void OnEnable()
    {
        gameEvent.RegisterListener((TListener)this);
    }

    private void OnDisable()
    {
        gameEvent.UnregisterListener((TListener)this);
    }
}
