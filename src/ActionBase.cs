using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Base of the components that run an action set up in the scene; Invoke runs it.
/// </summary>
public class ActionBase : MonoBehaviour
{
    [SerializeField] private UnityEvent action = new UnityEvent();

    public void Invoke()
    {
        action.Invoke();
    }
}
