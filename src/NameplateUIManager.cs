/*
 * Creates and destroys nameplate UI objects for characters as they spawn and despawn. Characters
 * are looked up by instance id and nameplates by the character's transform. On spawn, the
 * character's crew type picks a template, and the new instance is parented under this object and
 * then initialized with the character. Despawn and Kill destroy existing nameplates.
 */
using UnityEngine;

public class NameplateUIManager : MonoBehaviour
{
#region Serializable Variables
	[SerializeField]
	private CharacterRuntimeDictionary characters;

	[SerializeField]
	private NameplateRuntimeDictionary nameplates;

	[SerializeField]
	private GameObject UINameplateNPCPoolTemplate;

	[SerializeField]
	private GameObject UINameplateVillagerPoolTemplate;

	[SerializeField]
	private GameObject UINameplatePlayerPoolTemplate;

	[SerializeField]
	private GameObject UINameplatePoolTemplate;
#endregion

	void Awake()
	{
	}

#region NameplateUIManager methods
	public void OnCharacterDespawned(string characterInstanceId)
	{
		Character character = characters.Get(characterInstanceId);
		if (character == null)
		{
			DebugHelper.LogError(gameObject, "Invalid character {0}", characterInstanceId);
			return;
		}
		Transform characterTransform = character.transform;
		NameplateUI nameplate = nameplates.Get(characterTransform);
		if (nameplate == null)
		{
			return;
		}
		// A character with no nameplate is skipped without logging, unlike an unknown id.
		Destroy(nameplate.gameObject);
	}

	public void OnCharacterSpawned(string characterInstanceId)
	{
		Character character = characters.Get(characterInstanceId);
		if (character == null)
		{
			DebugHelper.LogError(gameObject, "Invalid character {0}", characterInstanceId);
			return;
		}
		Transform characterTransform = character.transform;
		// A transform gets at most one nameplate, so a second spawn event for it is logged and
		// ignored.
		if(nameplates.Exists(characterTransform))
		{
			DebugHelper.LogError(gameObject, "Nameplate already exists for transform {0} {1}", characterInstanceId, characterTransform.name);
			return;
		}

		PlayerData playerData = PlayerData.Get(characterInstanceId);
		LootMessages.CrewType characterType = playerData.Type;
		Transform nameplateTransform;
		switch(characterType)
		{
			case LootMessages.CrewType.Npc:
				nameplateTransform = SpawnNameplate(UINameplateNPCPoolTemplate);
				break;
			case LootMessages.CrewType.Villager:
				nameplateTransform = SpawnNameplate(UINameplateVillagerPoolTemplate);
				break;
			// Any crew type other than Npc or Villager lands here and needs GameData to choose the
			// player template for the game player or the general template for anyone else.
			default:
				if(null == GameData.Instance)
				{
					DebugHelper.LogError("Invalid GameData", gameObject);
					return;
				}
				if(GameData.Instance.IsGamePlayer(characterInstanceId))
				{
					nameplateTransform = SpawnNameplate(UINameplatePlayerPoolTemplate);
				}
				else
				{
					nameplateTransform = SpawnNameplate(UINameplatePoolTemplate);
				}
				break;
		}
		if (null == nameplateTransform)
		{
			return;
		}
		NameplateUI nameplateUI = nameplateTransform.GetComponent<NameplateUI>();
		// A template without NameplateUI cannot be initialized, so its instance is destroyed
		// rather than left under this manager.
		if(null == nameplateUI)
		{
			DebugHelper.LogError(nameplateTransform, "NameplateUI not found.", nameplateTransform);
			Destroy(nameplateTransform.gameObject);
			return;
		}
		nameplateUI.Init(characterTransform, character.InstanceId);
	}

	private Transform SpawnNameplate(GameObject nameplateTemplate)
	{
		Transform nameplateTransform = Instantiate(nameplateTemplate, Vector3.zero, Quaternion.identity).transform;
		if (null == nameplateTransform)
		{
			return null;
		}
		// Passing false keeps the template's local position, rotation and scale relative to this
		// manager instead of preserving the world-space values.
		nameplateTransform.SetParent(transform, false);
		return nameplateTransform;
	}
	
	public void Kill()
	{
		foreach (var pair in characters)
		{
			// Unity's bool check also skips entries whose character object has already been
			// destroyed.
			if(pair.Value)
			{
				Transform characterTransform = pair.Value.transform;
				NameplateUI nameplate = nameplates.Get(characterTransform);
				if(nameplate)
				{
					Destroy(nameplate.gameObject);
					nameplate = null;
				}
			}
		}
	}
#endregion
}
