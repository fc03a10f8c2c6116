using TMPro;
using UnityEngine;

/// <summary>
/// A character's floating nameplate: follows the character and shows its player's name and level.
/// It is in the nameplates dictionary, under the character's transform, from Init until destroyed.
/// </summary>
public class NameplateUI : MonoBehaviour
{
    [SerializeField] private NameplateRuntimeDictionary nameplates;
    [SerializeField] private TextMeshProUGUI nameText;
    [SerializeField] private TextMeshProUGUI levelText;

    private Transform characterTransform;

    public void Init(Transform characterTransform, string characterInstanceId)
    {
        this.characterTransform = characterTransform;
        nameplates.Add(characterTransform, this);

        PlayerData playerData = PlayerData.Get(characterInstanceId);
        nameText.text = playerData.Name;
        levelText.text = playerData.Level.ToString();
        FollowCharacter();
    }

    private void Update()
    {
        FollowCharacter();
    }

    private void FollowCharacter()
    {
        // The plate stays where it was once its character is gone.
        if (characterTransform)
        {
            transform.position = characterTransform.position;
        }
    }

    private void OnDestroy()
    {
        // A plate that was never given a character is in no dictionary.
        if (!ReferenceEquals(null, characterTransform))
        {
            nameplates.Remove(characterTransform, this);
        }
    }
}
