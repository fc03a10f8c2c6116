using UnityEngine;

/// <summary>
/// The characters in the scene, by instance id.
/// </summary>
[CreateAssetMenu(menuName = "RuntimeSet/CharacterRuntimeDictionary")]
public class CharacterRuntimeDictionary : RuntimeDictionary<string, Character>
{
}
