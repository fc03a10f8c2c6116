/*
 * Shows one villager at a time under a holder transform: looks up a prefab by player id, destroys
 * any earlier copy, then spawns a new one at the holder's local origin with identity world
 * rotation, disabling its TiltToLookAtCamera child and resetting that child's pose.
 */
using Mr.Fork;
using UnityEngine;

public class VillagerPortrait : MonoBehaviour
{
    [SerializeField] private Transform villageHolder;

    private Character villager;

    [SerializeField] private CharacterRuntimeDictionary characters;

    void Awake()
    {
    }

    public void RenderVillager(string villagerPlayerId)
    {
        var characterInDictionary = characters.Get(villagerPlayerId);

        // An unknown id keeps the current villager displayed.
        if (characterInDictionary == null) return;

        if (villager != null)
        {
            Destroy(villager.gameObject);
        }

        villager = Instantiate(characterInDictionary, villageHolder);
        villager.transform.localPosition = Vector3.zero;
        villager.transform.rotation = Quaternion.identity;
        
        var tilt = villager.GetComponentInChildren<TiltToLookAtCamera>();
        if (tilt != null)
        {
            tilt.enabled = false;
            tilt.transform.localPosition = Vector3.zero;
            tilt.transform.rotation = Quaternion.identity;
        }
    }
}
