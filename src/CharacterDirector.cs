using UnityEngine;

/// <summary>
/// Directs a character's parts. Its init is done once the engine starts it, after every part of
/// the character has woken and been enabled.
/// </summary>
public class CharacterDirector : MonoBehaviour
{
    public bool initCompleted { get; private set; }

    private void Start()
    {
        initCompleted = true;
    }
}
