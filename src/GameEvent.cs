/*
 * Event asset whose Raise calls each registered listener without arguments.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameEvent/GameEvent")]
public class GameEvent : GameEventBase<GameEventListener>
{
    public void Raise()
    {
        Raise(listener => listener.OnEventRaised());
    }
}
