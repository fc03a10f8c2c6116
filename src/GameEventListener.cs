using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Listens to a GameEvent while enabled and hands each raise to its response.
/// </summary>
public class GameEventListener : GameEventListenerBase<GameEvent, GameEventListener>
{
    [SerializeField] private UnityEvent response = new UnityEvent();

    public void OnEventRaised()
    {
        response.Invoke();
    }
}
