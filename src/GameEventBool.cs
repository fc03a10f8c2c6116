/*
 * Event asset whose Raise passes one bool to each registered listener.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameEvent/GameEventBool")]
public class GameEventBool : GameEventBase<GameEventListenerBool>
{
    public void Raise(bool arg0)
    {
        Raise(listener => listener.OnEventRaised(arg0));
    }
}
