/*
 * Event asset whose Raise passes an error message string to each registered listener.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameEvent/GameEventErrorMessage")]
public class GameEventErrorMessage : GameEventBase<GameEventListenerErrorMessage>
{
    public void Raise(string message)
    {
        Raise(listener => listener.OnEventRaised(message));
    }
}
