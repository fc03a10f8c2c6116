using UnityEngine;

/// <summary>
/// A world object the player picks up; its pick-up is raised through a GameEventCollectible.
/// </summary>
public class Collectible : MonoBehaviour
{
}
