using UnityEngine;

/// <summary>
/// Listens to a GameEventBool while enabled and hands each raise to its response.
/// </summary>
public class GameEventListenerBool : GameEventListenerBase<GameEventBool, GameEventListenerBool>
{
    [SerializeField] private UnityEventBool response = new UnityEventBool();

    public void OnEventRaised(bool arg0)
    {
        response.Invoke(arg0);
    }
}
