using UnityEngine;

/// <summary>
/// Listens to a GameEventErrorMessage while enabled and hands each raise to its response.
/// </summary>
public class GameEventListenerErrorMessage : GameEventListenerBase<GameEventErrorMessage, GameEventListenerErrorMessage>
{
    [SerializeField] private UnityEventString response = new UnityEventString();

    public void OnEventRaised(string message)
    {
        response.Invoke(message);
    }
}
