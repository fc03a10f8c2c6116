using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Listens to a GameEventCollectible while enabled and hands each raised collectible to its
/// response.
/// </summary>
public class GameEventListenerCollectible : MonoBehaviour
{
    [SerializeField] private GameEventCollectible gameEvent;
    [SerializeField] private UnityEvent<Collectible> response = new UnityEvent<Collectible>();

    private void OnEnable()
    {
        gameEvent.RegisterListener(this);
    }

    private void OnDisable()
    {
        gameEvent.UnregisterListener(this);
    }

    public void OnEventRaised(Collectible arg0)
    {
        response.Invoke(arg0);
    }
}
