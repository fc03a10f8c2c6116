using UnityEngine;

/// <summary>
/// The nameplates in the scene, by the transform of the character each one follows.
/// </summary>
[CreateAssetMenu(menuName = "RuntimeSet/NameplateRuntimeDictionary")]
public class NameplateRuntimeDictionary : RuntimeDictionary<Transform, NameplateUI>
{
}
