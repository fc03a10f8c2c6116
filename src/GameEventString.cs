/*
 * Event asset whose Raise passes one string to each registered listener.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameEvent/GameEventString")]
public class GameEventString : GameEventBase<GameEventListenerString>
{
    public void Raise(string arg0)
    {
        Raise(listener => listener.OnEventRaised(arg0));
    }
}
