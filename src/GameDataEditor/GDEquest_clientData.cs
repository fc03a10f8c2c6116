/*
 * Holds one quest_client record: a bool, three ints, two strings and two int lists, cached in
 * fields and mirrored through GDEDataManager under this item's _key plus a per-field name. Scalar
 * properties write through in their setters when the value changes. The two lists are public
 * fields with no setter, so list changes reach GDEDataManager only when the matching Set_ method
 * is called. Loading reads a dictionary first and then overrides it with GDEDataManager's saved
 * values. Cloning copies the lists so the copy owns its own ones, and each reset restores a
 * default and then refreshes the cached field.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    public class GDEquest_clientData : IGDEData
    {
        /// <summary>
        /// Like the other backing fields, written directly by LoadFromDict and the resets through
        /// out parameters, so loading does not trigger the setter's write.
        /// </summary>
        private bool _is_obsolete;
        public bool is_obsolete
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_is_obsolete != value)
                {
                    _is_obsolete = value;
                    GDEDataManager.SetBool( _key , is_obsoleteKey, _is_obsolete );
                }
            }
            get
            {
                return _is_obsolete;
            }
        }
        private int _id;
        public int id
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_id != value)
                {
                    _id = value;
                    GDEDataManager.SetInt( _key , idKey, _id );
                }
            }
            get
            {
                return _id;
            }
        }
        private int _chapter;
        public int chapter
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_chapter != value)
                {
                    _chapter = value;
                    GDEDataManager.SetInt( _key , chapterKey, _chapter );
                }
            }
            get
            {
                return _chapter;
            }
        }
        private int _sequence;
        public int sequence
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_sequence != value)
                {
                    _sequence = value;
                    GDEDataManager.SetInt( _key , sequenceKey, _sequence );
                }
            }
            get
            {
                return _sequence;
            }
        }
        private string _name_key;
        public string name_key
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_name_key != value)
                {
                    _name_key = value;
                    GDEDataManager.SetString( _key , name_keyKey, _name_key );
                }
            }
            get
            {
                return _name_key;
            }
        }
        private string _description_key;
        public string description_key
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_description_key != value)
                {
                    _description_key = value;
                    GDEDataManager.SetString( _key , description_keyKey, _description_key );
                }
            }
            get
            {
                return _description_key;
            }
        }
        /// <summary>
        /// Reads and edits go straight to this list; Add or Remove on it changes nothing stored
        /// until Set_zone_ids runs.
        /// </summary>
        public List<int> zone_ids;
        /// <summary>
        /// Pushes the whole current list for this item's key; call it after any change to zone_ids,
        /// including assigning a new list.
        /// </summary>
        public void Set_zone_ids()
        {
            GDEDataManager.SetIntList( _key , zone_idsKey, zone_ids );
        }
        /// <summary>
        /// Same rule as zone_ids: edit the list, then call Set_quest_locations to store it.
        /// </summary>
        public List<int> quest_locations;
        public void Set_quest_locations()
        {
            GDEDataManager.SetIntList( _key , quest_locationsKey, quest_locations );
        }
        /// <summary>
        /// Passes the key to the base and registers it with GDEDataManager under this schema's
        /// name, so every new instance and clone is registered.
        /// </summary>
        public GDEquest_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        /// <summary>
        /// Tags a new dictionary with "quest_client" and merges each cached value, both lists
        /// included, under its field name.
        /// </summary>
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("_gdeSchema", "quest_client");
            dict.Merge(true, is_obsolete.ToGDEDict(is_obsoleteKey));
            dict.Merge(true, id.ToGDEDict(idKey));
            dict.Merge(true, chapter.ToGDEDict(chapterKey));
            dict.Merge(true, sequence.ToGDEDict(sequenceKey));
            dict.Merge(true, name_key.ToGDEDict(name_keyKey));
            dict.Merge(true, description_key.ToGDEDict(description_keyKey));
            dict.Merge(true, zone_ids.ToGDEDict(zone_idsKey));
            dict.Merge(true, quest_locations.ToGDEDict(quest_locationsKey));
            return dict;
        }
        /// <summary>
        /// Does nothing; every field here is a bool, int, string or int list.
        /// </summary>
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        /// <summary>
        /// Two-step load: values from the dictionary become the defaults passed to
        /// LoadFromSavedData, so anything GDEDataManager holds for this key wins. A null dictionary
        /// skips straight to saved data, keeping the current fields as defaults.
        /// </summary>
        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            dict.TryGetBool(is_obsoleteKey, out _is_obsolete);
            dict.TryGetInt(idKey, out _id);
            dict.TryGetInt(chapterKey, out _chapter);
            dict.TryGetInt(sequenceKey, out _sequence);
            dict.TryGetString(name_keyKey, out _name_key);
            dict.TryGetString(description_keyKey, out _description_key);
            // The list fields are replaced by whatever list the dictionary yields, so earlier
            // references to the old lists no longer track this item.
            dict.TryGetIntList(zone_idsKey, out zone_ids);
            dict.TryGetIntList(quest_locationsKey, out quest_locations);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // Each Get call passes the current field as the fallback, so keys with nothing stored
            // keep the value already held.
            _is_obsolete = GDEDataManager.GetBool( _key , is_obsoleteKey, _is_obsolete);
            _id = GDEDataManager.GetInt( _key , idKey, _id);
            _chapter = GDEDataManager.GetInt( _key , chapterKey, _chapter);
            _sequence = GDEDataManager.GetInt( _key , sequenceKey, _sequence);
            _name_key = GDEDataManager.GetString( _key , name_keyKey, _name_key);
            _description_key = GDEDataManager.GetString( _key , description_keyKey, _description_key);
            // The list getters follow the same pattern, replacing the field with the list
            // GDEDataManager returns.
            zone_ids = GDEDataManager.GetIntList( _key , zone_idsKey, zone_ids);
            quest_locations = GDEDataManager.GetIntList( _key , quest_locationsKey, quest_locations);
        }
        /// <summary>
        /// Uses a new GUID key so the copy is its own registered item. Scalars go through the
        /// setters, which write only values that differ from the clone's initial 0, null or false.
        /// </summary>
        public GDEquest_clientData ShallowClone()
        {
            string key = Guid.NewGuid().ToString();

            GDEquest_clientData newClone = new GDEquest_clientData(key);
            newClone.is_obsolete = is_obsolete;
            newClone.id = id;
            newClone.chapter = chapter;
            newClone.sequence = sequence;
            newClone.name_key = name_key;
            newClone.description_key = description_key;
            // The list is copied, so the clone and the original never share it; the List<int>
            // constructor throws if zone_ids is null.
            newClone.zone_ids = new List<int>(zone_ids);
            // The list has no setter, so this explicit call is what stores the copied list for the
            // new key.
            newClone.Set_zone_ids();
            newClone.quest_locations = new List<int>(quest_locations);
            newClone.Set_quest_locations();
            return newClone;
        }
        /// <summary>
        /// Same as ShallowClone, whose list copies already separate the clone.
        /// </summary>
        public GDEquest_clientData DeepClone()
        {
            GDEquest_clientData newClone = ShallowClone();
            return newClone;
        }
        /// <summary>
        /// Resets the stored value first, then re-reads the record into the field; reading first
        /// would cache the old value.
        /// </summary>
        public void Reset_is_obsolete()
        {
            GDEDataManager.ResetToDefault(_key, is_obsoleteKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetBool(is_obsoleteKey, out _is_obsolete);
        }
        public void Reset_id()
        {
            GDEDataManager.ResetToDefault(_key, idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(idKey, out _id);
        }
        public void Reset_chapter()
        {
            GDEDataManager.ResetToDefault(_key, chapterKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(chapterKey, out _chapter);
        }
        public void Reset_sequence()
        {
            GDEDataManager.ResetToDefault(_key, sequenceKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(sequenceKey, out _sequence);
        }
        public void Reset_name_key()
        {
            GDEDataManager.ResetToDefault(_key, name_keyKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(name_keyKey, out _name_key);
        }
        public void Reset_description_key()
        {
            GDEDataManager.ResetToDefault(_key, description_keyKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(description_keyKey, out _description_key);
        }
        /// <summary>
        /// Replaces zone_ids with the list read after the reset, so code holding the previous list
        /// object will not see the default.
        /// </summary>
        public void Reset_zone_ids()
        {
            GDEDataManager.ResetToDefault(_key, zone_idsKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetIntList(zone_idsKey, out zone_ids);
        }
        public void Reset_quest_locations()
        {
            GDEDataManager.ResetToDefault(_key, quest_locationsKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetIntList(quest_locationsKey, out quest_locations);
        }

        /// <summary>
        /// Resets all eight keys, then reloads every field through LoadFromDict, which also runs
        /// LoadFromSavedData, so the lists are replaced too.
        /// </summary>
        public void ResetAll()
        {
            GDEDataManager.ResetToDefault( _key , idKey);
            GDEDataManager.ResetToDefault( _key , name_keyKey);
            GDEDataManager.ResetToDefault( _key , description_keyKey);
            GDEDataManager.ResetToDefault( _key , chapterKey);
            GDEDataManager.ResetToDefault( _key , sequenceKey);
            GDEDataManager.ResetToDefault( _key , zone_idsKey);
            GDEDataManager.ResetToDefault( _key , quest_locationsKey);
            GDEDataManager.ResetToDefault( _key , is_obsoleteKey);

            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
#region Property Keys
        /// <summary>
        /// These names are used both to store and to read values; changing one would leave data
        /// stored under the old name unread.
        /// </summary>
        private static string is_obsoleteKey = "is_obsolete";
        private static string idKey = "id";
        private static string chapterKey = "chapter";
        private static string sequenceKey = "sequence";
        private static string name_keyKey = "name_key";
        private static string description_keyKey = "description_key";
        private static string zone_idsKey = "zone_ids";
        private static string quest_locationsKey = "quest_locations";
#endregion //Property Keys
}
}
