/*
 * Holds one chest_client record: an int id and three strings are cached in private fields and
 * mirrored through GDEDataManager under this item's _key plus a per-field name. Setters write
 * through only on change. Loading takes values from a dictionary first and then lets
 * GDEDataManager's saved values override them. SaveToDict builds a schema-tagged dictionary from
 * the cached values, and the reset methods restore GDEDataManager defaults before re-reading the
 * cache.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    public class GDEchest_clientData : IGDEData
    {
        /// <summary>
        /// Backing field; LoadFromDict and the reset methods fill it directly through out
        /// parameters, bypassing the setter, so loading never writes back to GDEDataManager.
        /// </summary>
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
        private string _icon;
        public string icon
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_icon != value)
                {
                    _icon = value;
                    GDEDataManager.SetString( _key , iconKey, _icon );
                }
            }
            get
            {
                return _icon;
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
        /// Passes the key to the base and registers it with GDEDataManager under this schema's
        /// name, so every instance, clones included, is registered on creation.
        /// </summary>
        public GDEchest_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        /// <summary>
        /// Tags a new dictionary with "chest_client" and merges in each cached value under its
        /// field name; nothing is re-read from GDEDataManager here.
        /// </summary>
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("_gdeSchema", "chest_client");
            dict.Merge(true, id.ToGDEDict(idKey));
            dict.Merge(true, icon.ToGDEDict(iconKey));
            dict.Merge(true, name_key.ToGDEDict(name_keyKey));
            dict.Merge(true, description_key.ToGDEDict(description_keyKey));
            return dict;
        }
        /// <summary>
        /// Does nothing; every field of this schema is a plain int or string.
        /// </summary>
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        /// <summary>
        /// The dictionary values act only as defaults: LoadFromSavedData then asks GDEDataManager
        /// for each key, so stored data wins and the dictionary fills gaps. With a null dictionary
        /// the current field values are the defaults.
        /// </summary>
        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            dict.TryGetInt(idKey, out _id);
            dict.TryGetString(iconKey, out _icon);
            dict.TryGetString(name_keyKey, out _name_key);
            dict.TryGetString(description_keyKey, out _description_key);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // The current field is passed as the fallback, so a key with nothing stored keeps the
            // value the field already held.
            _id = GDEDataManager.GetInt( _key , idKey, _id);
            _icon = GDEDataManager.GetString( _key , iconKey, _icon);
            _name_key = GDEDataManager.GetString( _key , name_keyKey, _name_key);
            _description_key = GDEDataManager.GetString( _key , description_keyKey, _description_key);
        }
        /// <summary>
        /// A fresh GUID key makes the clone a separate registered item. Each setter writes a copied
        /// value for the new key only when it differs from the clone's starting value (0 or null).
        /// </summary>
        public GDEchest_clientData ShallowClone()
        {
            string key = Guid.NewGuid().ToString();

            GDEchest_clientData newClone = new GDEchest_clientData(key);
            newClone.id = id;
            newClone.icon = icon;
            newClone.name_key = name_key;
            newClone.description_key = description_key;
            return newClone;
        }
        /// <summary>
        /// Strings need no deeper copy, so this equals ShallowClone.
        /// </summary>
        public GDEchest_clientData DeepClone()
        {
            GDEchest_clientData newClone = ShallowClone();
            return newClone;
        }
        /// <summary>
        /// Resets the stored value first, then reads the record back into _id; reversing the steps
        /// would cache the old value.
        /// </summary>
        public void Reset_id()
        {
            GDEDataManager.ResetToDefault(_key, idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(idKey, out _id);
        }
        public void Reset_icon()
        {
            GDEDataManager.ResetToDefault(_key, iconKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(iconKey, out _icon);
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
        /// Resets all four keys, then reloads through LoadFromDict, which finishes with
        /// LoadFromSavedData.
        /// </summary>
        public void ResetAll()
        {
            GDEDataManager.ResetToDefault( _key , idKey);
            GDEDataManager.ResetToDefault( _key , iconKey);
            GDEDataManager.ResetToDefault( _key , name_keyKey);
            GDEDataManager.ResetToDefault( _key , description_keyKey);

            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
#region Property Keys
        /// <summary>
        /// Shared by setters, loading, saving and resets; renaming one changes where that value is
        /// stored and read.
        /// </summary>
        private static string idKey = "id";
        private static string iconKey = "icon";
        private static string name_keyKey = "name_key";
        private static string description_keyKey = "description_key";
#endregion //Property Keys
}
}
