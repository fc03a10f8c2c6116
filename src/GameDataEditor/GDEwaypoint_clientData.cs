/*
 * Holds one waypoint_client record, an int id and three strings, and keeps each field in step with
 * GDEDataManager under the item key in _key. Setters write a changed value straight through to the
 * manager. LoadFromDict takes values from a dictionary and then lets LoadFromSavedData query the
 * manager for each field, passing the dictionary value along. SaveToDict rebuilds a schema-tagged
 * dictionary, and the Reset methods restore a stored default before rereading it, which needs _key
 * to have been set by a load.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GameDataEditor
{
    public class GDEwaypoint_clientData : IGDEData
    {
        /// <summary>
        /// Backing field; the load and reset methods write it directly without any manager call.
        /// </summary>
        private int _id;

        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Skips the manager call when the id is unchanged.
                if (_id != value)
                {
                    _id = value;
                    GDEDataManager.SetInt(_key, idKey, _id);
                }
            }
        }
        private string _name_key;

        public string name_key
        {
            get
            {
                return _name_key;
            }
            set
            {
                if (_name_key != value)
                {
                    _name_key = value;
                    GDEDataManager.SetString(_key, name_keyKey, _name_key);
                }
            }
        }
        private string _description_key;

        public string description_key
        {
            get
            {
                return _description_key;
            }
            set
            {
                // string != compares contents, so an equal string is not written again; null to
                // null is also unchanged.
                if (_description_key != value)
                {
                    _description_key = value;
                    GDEDataManager.SetString(_key, description_keyKey, _description_key);
                }
            }
        }
        private string _portrait;

        public string portrait
        {
            get
            {
                return _portrait;
            }
            set
            {
                if (_portrait != value)
                {
                    _portrait = value;
                    GDEDataManager.SetString(_key, portraitKey, _portrait);
                }
            }
        }


        public GDEwaypoint_clientData(string key) : base(key)
        {
            // Registers the key under this type's schema name as part of construction, including
            // for clones made by ShallowClone.
            GDEDataManager.RegisterItem(this.SchemaName(), key);
        }

        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The schema tag is added first, followed by each field merged in under its static
            // key.
            dict.Add("_gdeSchema", "waypoint_client");
            dict.Merge(true, (id).ToGDEDict(idKey));
            dict.Merge(true, (name_key).ToGDEDict(name_keyKey));
            dict.Merge(true, (description_key).ToGDEDict(description_keyKey));
            dict.Merge(true, (portrait).ToGDEDict(portraitKey));
            return dict;
        }
		
		/// <summary>
		/// Does nothing for this type, and rebuildKeyList is ignored.
		/// </summary>
		public override void UpdateCustomItems(bool rebuildKeyList)
		{
        }

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;
            // With no dictionary, only the manager pass runs, using the fields' current values as
            // its third arguments.
            if (dict == null)
            {
                LoadFromSavedData(dataKey);
            }
            else
            {
                // out arguments are always assigned, so a key missing from dict still overwrites
                // its field.
                dict.TryGetInt(idKey, out _id);
                dict.TryGetString(name_keyKey, out _name_key);
                dict.TryGetString(description_keyKey, out _description_key);
                dict.TryGetString(portraitKey, out _portrait);
                LoadFromSavedData(dataKey);
            }
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // Each call gets the field's present value as its third argument and the field takes
            // what it returns.
            _id = GDEDataManager.GetInt(_key, idKey, _id);
            _name_key = GDEDataManager.GetString(_key, name_keyKey, _name_key);
            _description_key = GDEDataManager.GetString(_key, description_keyKey, _description_key);
            _portrait = GDEDataManager.GetString(_key, portraitKey, _portrait);
        }
        public GDEwaypoint_clientData ShallowClone()
        {
            string key = System.Guid.NewGuid().ToString();
            // The clone gets a new GUID key; the initializer's setters write only values that
            // differ from its defaults, so a null portrait or an id of 0 is not written.
            return new GDEwaypoint_clientData(key)
            {
                id = id,
                name_key = name_key,
                description_key = description_key,
                portrait = portrait,
            };
        }

        public GDEwaypoint_clientData DeepClone()
        {
            // Gives the same result as ShallowClone.
            return ShallowClone();
        }
        public void Reset_id()
        {
            // Resets the stored value, then reads id back from the item's dictionary without going
            // through the setter.
            GDEDataManager.ResetToDefault(_key, idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(idKey, out _id);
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
        public void Reset_portrait()
        {
            GDEDataManager.ResetToDefault(_key, portraitKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(portraitKey, out _portrait);
        }

        public void ResetAll()
        {
            // Resets all four stored fields, then reloads them through LoadFromDict, which also
            // runs LoadFromSavedData.
            GDEDataManager.ResetToDefault(_key, idKey);
            GDEDataManager.ResetToDefault(_key, name_keyKey);
            GDEDataManager.ResetToDefault(_key, description_keyKey);
            GDEDataManager.ResetToDefault(_key, portraitKey);
            
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
        /// <summary>
        /// Used as both dictionary and manager keys; changing one changes which stored entry is
        /// read or written.
        /// </summary>
        static string idKey = "id";
        static string name_keyKey = "name_key";
        static string description_keyKey = "description_key";
        static string portraitKey = "portrait";
    }
}
