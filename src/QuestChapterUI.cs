/*
 * Shows a quest chapter's localized name by looking up its client data in GameData and handing the
 * data's name key to the localize component.
 */
using UnityEngine;

public class QuestChapterUI : MonoBehaviour
{
	#region Serializable Variables
	[SerializeField]
	private LocalizationEditor.LELocalize textLocalizedName;
	#endregion

	#region QuestChapterUI methods
	public void SetQuestChapter(int questChapterId)
	{
		if(null == GameData.Instance)
		{
			DebugHelper.LogError("Invalid GameData.", null);
			return;
		}
		GameDataEditor.GDEquest_chapter_clientData clientData = GameData.Instance.GetQuestChapterClientData(questChapterId);
		// An unknown chapter or an unset component leaves the current text unchanged.
		if(null != textLocalizedName && null != clientData)
		{
			textLocalizedName.localized_string_key = clientData.name_key;
			textLocalizedName.UpdateLocString();
		}
	}
	#endregion
}
