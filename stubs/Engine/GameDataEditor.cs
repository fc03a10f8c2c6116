// Stand-in for the game data editor package's runtime (GameDataEditor): the data manager that the
// generated GDE*Data records read and write, their base class and the dictionary extensions they
// call. The game data file is a JSON object of items, each an object holding "_gdeSchema" and its
// fields in the form that SaveToDict writes. A value set at run time is kept apart from the file's
// value until ResetToDefault drops it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace GameDataEditor
{
    public enum BasicFieldType
    {
        Bool, Int, Float, String, Vector2, Vector3, Vector4, Color, GameObject, Texture2D, Material, AudioClip
    }

    public abstract class IGDEData
    {
        protected string _key;

        public IGDEData(string key)
        {
            _key = key;
        }

        public string Key => _key;

        public abstract void LoadFromDict(string dataKey, Dictionary<string, object> dict);

        public abstract void LoadFromSavedData(string dataKey);

        public abstract Dictionary<string, object> SaveToDict();

        public abstract void UpdateCustomItems(bool rebuildKeyList);
    }

    public static class GDEDataManager
    {
        private static readonly Dictionary<string, Dictionary<string, object>> dataDictionary = new Dictionary<string, Dictionary<string, object>>();
        private static readonly Dictionary<string, List<string>> keysBySchema = new Dictionary<string, List<string>>();
        /// <summary>
        /// Values set at run time live only in this in-memory dictionary, and Init or the end of
        /// the process drops them; GameDataEditor itself keeps them in PlayerPrefs across sessions.
        /// </summary>
        private static readonly Dictionary<(string, string), object> savedValues = new Dictionary<(string, string), object>();

        /// <summary>Loads the game data file from Resources (path without extension); a fresh store.</summary>
        public static bool Init(string dataFilePath)
        {
            dataDictionary.Clear();
            keysBySchema.Clear();
            savedValues.Clear();
            TextAsset dataAsset = Resources.Load<TextAsset>(dataFilePath);
            if (dataAsset == null)
            {
                Debug.LogError("GDEDataManager: no game data file " + dataFilePath);
                return false;
            }
            using (JsonDocument document = JsonDocument.Parse(dataAsset.text))
            {
                foreach (JsonProperty item in document.RootElement.EnumerateObject())
                {
                    var dict = (Dictionary<string, object>)ToObject(item.Value);
                    dataDictionary[item.Name] = dict;
                    RegisterItem((string)dict["_gdeSchema"], item.Name);
                }
            }
            return true;
        }

        private static object ToObject(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(p => p.Name, p => ToObject(p.Value));
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(ToObject).ToList();
                case JsonValueKind.Number:
                    return element.TryGetInt32(out int i) ? (object)i : element.GetDouble();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return element.GetBoolean();
                default:
                    return null;
            }
        }

        public static void RegisterItem(string schema, string key)
        {
            if (!keysBySchema.TryGetValue(schema, out List<string> keys))
                keysBySchema[schema] = keys = new List<string>();
            if (!keys.Contains(key))
                keys.Add(key);
        }

        /// <summary>The item's dictionary from the file; false (and null) for an item made at run time.</summary>
        public static bool Get(string key, out Dictionary<string, object> dict) => dataDictionary.TryGetValue(key, out dict);

        /// <summary>Every item of T's schema, each built through T(key) and loaded from its dictionary.</summary>
        public static List<T> GetAllItems<T>() where T : IGDEData
        {
            var items = new List<T>();
            if (!keysBySchema.TryGetValue(GDEExtensions.SchemaName(typeof(T)), out List<string> keys))
                return items;
            foreach (string key in keys.ToList())
            {
                var item = (T)Activator.CreateInstance(typeof(T), key);
                Get(key, out Dictionary<string, object> dict);
                item.LoadFromDict(key, dict);
                items.Add(item);
            }
            return items;
        }

        public static void ResetToDefault(string key, string field) => savedValues.Remove((key, field));

        private static T GetSaved<T>(string key, string field, T defaultValue) =>
            savedValues.TryGetValue((key, field), out object value) ? (T)value : defaultValue;

        public static int GetInt(string key, string field, int defaultValue) => GetSaved(key, field, defaultValue);

        public static void SetInt(string key, string field, int value) => savedValues[(key, field)] = value;

        public static bool GetBool(string key, string field, bool defaultValue) => GetSaved(key, field, defaultValue);

        public static void SetBool(string key, string field, bool value) => savedValues[(key, field)] = value;

        public static string GetString(string key, string field, string defaultValue) => GetSaved(key, field, defaultValue);

        public static void SetString(string key, string field, string value) => savedValues[(key, field)] = value;

        /// <summary>Lists are stored and handed out as copies, so a record's list changes only through Set.</summary>
        private static List<T> GetSavedList<T>(string key, string field, List<T> defaultValue) =>
            savedValues.TryGetValue((key, field), out object value) ? ((List<T>)value)?.ToList() : defaultValue;

        public static List<int> GetIntList(string key, string field, List<int> defaultValue) => GetSavedList(key, field, defaultValue);

        public static void SetIntList(string key, string field, List<int> value) => savedValues[(key, field)] = value?.ToList();

        public static List<string> GetStringList(string key, string field, List<string> defaultValue) => GetSavedList(key, field, defaultValue);
    }

    public static class GDEExtensions
    {
        /// <summary>A generated record's class is "GDE" + schema + "Data".</summary>
        internal static string SchemaName(Type type) => type.Name.Substring(3, type.Name.Length - 7);

        public static string SchemaName(this IGDEData data) => SchemaName(data.GetType());

        public static string SchemaName<T>(this List<T> list) where T : IGDEData => SchemaName(typeof(T));

        public static string SchemaName<T>(this List<List<T>> list) where T : IGDEData => SchemaName(typeof(T));

        public static List<string> GetKeyList<T>(this List<T> list) where T : IGDEData =>
            list == null ? new List<string>() : list.Select(item => item?.Key).ToList();

        public static List<List<string>> GetKeyList<T>(this List<List<T>> list) where T : IGDEData =>
            list.Select(GetKeyList).ToList();

        /// <summary>Assets have no files here; an asset is known by its name.</summary>
        public static string GetPath(this UnityEngine.Object asset) => asset == null ? "" : asset.name;

        public static List<string> GetPathList<T>(this List<T> list) where T : UnityEngine.Object =>
            list == null ? new List<string>() : list.Select(asset => asset.GetPath()).ToList();

        public static List<List<string>> GetPathList<T>(this List<List<T>> list) where T : UnityEngine.Object =>
            list.Select(GetPathList).ToList();

        public static void Merge(this Dictionary<string, object> dict, bool overwrite, Dictionary<string, object> other)
        {
            foreach (var pair in other)
                if (overwrite || !dict.ContainsKey(pair.Key))
                    dict[pair.Key] = pair.Value;
        }

        private static bool TryGet<T>(Dictionary<string, object> dict, string field, out T value)
        {
            value = default;
            if (dict == null || !dict.TryGetValue(field, out object found) || found == null)
                return false;
            value = (T)Convert.ChangeType(found, typeof(T));
            return true;
        }

        private static bool TryGetList<T>(Dictionary<string, object> dict, string field, out List<T> value)
        {
            value = null;
            if (dict == null || !dict.TryGetValue(field, out object found) || !(found is System.Collections.IList items))
                return false;
            value = items.Cast<object>().Select(item => (T)Convert.ChangeType(item, typeof(T))).ToList();
            return true;
        }

        public static bool TryGetInt(this Dictionary<string, object> dict, string field, out int value) => TryGet(dict, field, out value);

        public static bool TryGetBool(this Dictionary<string, object> dict, string field, out bool value) => TryGet(dict, field, out value);

        public static bool TryGetString(this Dictionary<string, object> dict, string field, out string value) => TryGet(dict, field, out value);

        public static bool TryGetIntList(this Dictionary<string, object> dict, string field, out List<int> value) => TryGetList(dict, field, out value);

        public static bool TryGetStringList(this Dictionary<string, object> dict, string field, out List<string> value) => TryGetList(dict, field, out value);
    }
}
