using UnityEngine;

/// <summary>
/// A unit, villager or player in the world, known by its instance id. It is in the characters
/// dictionary while it is enabled.
/// </summary>
public class Character : MonoBehaviour
{
    [SerializeField] private string instanceId;
    [SerializeField] private bool isEnemy;
    [SerializeField] private CharacterRuntimeDictionary characters;

    public string InstanceId
    {
        get { return instanceId; }
    }

    public bool IsEnemy
    {
        get { return isEnemy; }
    }

    private void OnEnable()
    {
        characters.Add(instanceId, this);
    }

    private void OnDisable()
    {
        characters.Remove(instanceId, this);
    }
}
