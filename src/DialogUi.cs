/*
 * Shows a dialog whose title and body come either as plain strings or as localization keys that
 * are looked up first. SetDialog writes the text into whichever labels are assigned, then
 * activates the container and shows OK and Cancel only when asked. The close button is not touched
 * by this code.
 */
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DialogUI : MonoBehaviour
{
	[SerializeField] private TextMeshProUGUI contentTextMeshProUgui;
	[SerializeField] private TextMeshProUGUI titleTextMeshProUgui;

	[SerializeField] private GameObject container;
    [SerializeField] private Button buttonOk;
    [SerializeField] private Button buttonCancel;
    [SerializeField] private Button buttonClose;

    private void Awake()
    {

    }

	private void SetTitleText(string titleString)
	{
		// This check lets a dialog prefab leave out its title label.
		if (null != titleTextMeshProUgui)
		{
			titleTextMeshProUgui.text = titleString;
		}
	}

	private void SetContentText(string contentString)
	{
		if (null != contentTextMeshProUgui)
		{
			contentTextMeshProUgui.text = contentString;
		}
	}

    public void SetLocalizedDialogWithButtons(string titleKey, string textKey)
    {
        string title = LEManager.Get(titleKey);
        string text = LEManager.Get(textKey);

        SetDialog(title, text, true);
    }
    public void SetLocalizedDialog(string titleKey, string textKey)
    {
        string title = LEManager.Get(titleKey);
        string text = LEManager.Get(textKey);
        SetDialog(title, text);
    }

    public void SetDialog(string titleStr, string textStr, bool shouldShowButtons = false)
	{
		SetTitleText(titleStr);
		SetContentText(textStr);

		// The text is set before this check, so without a container the labels still update but
		// nothing is shown or toggled.
		if (null == container)
		{
			return;
		}
		container.SetActive(true);
        buttonOk.gameObject.SetActive(shouldShowButtons);
        buttonCancel.gameObject.SetActive(shouldShowButtons);
    }
}
