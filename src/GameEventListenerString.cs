using UnityEngine;

/// <summary>
/// Listens to a GameEventString while enabled and hands each raise to its response.
/// </summary>
public class GameEventListenerString : GameEventListenerBase<GameEventString, GameEventListenerString>
{
    [SerializeField] private UnityEventString response = new UnityEventString();

    public void OnEventRaised(string arg0)
    {
        response.Invoke(arg0);
    }
}
