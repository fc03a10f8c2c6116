// Stand-in for the localization editor package's runtime (LocalizationEditor): the strings of the
// localization data file (a JSON object of languages, each an object of key to string) for the
// current language, and the LELocalize component that shows the string of its key.
using System.Collections.Generic;
using System.Text.Json;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace LocalizationEditor
{
    public static class LEManager
    {
        private static string currentLanguage = "English";
        private static Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>Loads the localization data file from Resources (path without extension).</summary>
        public static bool Init(string dataFilePath)
        {
            TextAsset dataAsset = Resources.Load<TextAsset>(dataFilePath);
            if (dataAsset == null)
            {
                Debug.LogError("LEManager: no localization file " + dataFilePath);
                return false;
            }
            languages = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(dataAsset.text);
            return true;
        }

        /// <summary>The key's string in the current language; the key itself when it has none.</summary>
        public static string Get(string key)
        {
            if (key != null && languages.TryGetValue(currentLanguage, out var strings) && strings.TryGetValue(key, out string text))
                return text;
            Debug.LogError("LEManager: no string for key " + key);
            return key;
        }

        public static string GetLocString(string key) => Get(key);
    }

    public class LELocalize : MonoBehaviour
    {
        public string localized_string_key;

        /// <summary>Writes the string of localized_string_key into the Text or TextMeshProUGUI on this object.</summary>
        public void UpdateLocString()
        {
            string text = LEManager.Get(localized_string_key);
            var uiText = GetComponent<Text>();
            if (uiText != null)
                uiText.text = text;
            var tmpText = GetComponent<TextMeshProUGUI>();
            if (tmpText != null)
                tmpText.text = text;
        }
    }
}
