// Stand-in for the Unity engine: logging, saved preferences, scenes and the script attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LogType { Error, Exception }

    public static class Application
    {
        internal static void Log(LogType type, object message, Object context)
        {
            string text = message?.ToString() ?? "Null";
            Console.Error.WriteLine(context == null ? $"[{type}] {text}" : $"[{type}] {text} ({context.name})");
        }
    }

    public static class Debug
    {
        public static void LogError(object message, Object context = null) => Application.Log(LogType.Error, message, context);

        public static void LogException(Exception exception, Object context = null) => Application.Log(LogType.Exception, exception, context);
    }

    /// <summary>Kept in memory for the run of the player.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static void SetString(string key, string value) => values[key] = value;

        public static string GetString(string key, string defaultValue = "") =>
            values.TryGetValue(key, out var value) ? value : defaultValue;

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void DeleteAll() => values.Clear();

        public static void Save() { }
    }

    public class SerializeField : Attribute { }

    public class HideInInspector : Attribute { }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>Scenes are not written; loading one does nothing.</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { }
    }
}

// Only imported: a namespace exists for other assemblies only when a type is declared in it.
namespace UnityEngine.Assertions { internal class Imported { } }

namespace UnityEngine.Serialization { internal class Imported { } }
