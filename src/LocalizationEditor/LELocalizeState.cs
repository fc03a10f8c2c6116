/*
 * Enumerates three editor states; Initialized, declared first, is the default value.
 */
using UnityEngine;
namespace LocalizationEditor
{
	public enum LELocalizeState
	{
		Initialized,
		AddingNewKey,
		ShowOptions
	}
}
