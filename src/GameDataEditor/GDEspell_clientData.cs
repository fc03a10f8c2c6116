/*
 * Holds one spell_client record, two int fields and five string fields, and mirrors it into
 * GDEDataManager under the item key in _key. Setters write a changed value straight to the
 * manager, so assignment is also persistence. Loading goes in two passes: LoadFromDict takes
 * values from a supplied dictionary, then LoadFromSavedData queries the manager for each field,
 * passing the dictionary value along. SaveToDict builds the reverse mapping tagged with the schema
 * name, and ShallowClone makes a copy registered under a new random key. Reset methods restore a
 * stored default and then reread it, and they depend on _key having been set beforehand.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GameDataEditor
{
    public class GDEspell_clientData : IGDEData
    {
        /// <summary>
        /// Backing field for id; the load and reset methods assign it directly and so never trigger
        /// a manager write.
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
                // Only a real change reaches the manager; setting the current value again does
                // nothing.
                if (_id != value)
                {
                    _id = value;
                    GDEDataManager.SetInt(_key, idKey, _id);
                }
            }
        }
        /// <summary>
        /// Stored as an int like id, so it goes through SetInt, GetInt and TryGetInt rather than
        /// the string calls.
        /// </summary>
        private int _in_spell_book;

        public int in_spell_book
        {
            get
            {
                return _in_spell_book;
            }
            set
            {
                // Same change check as id: only a new number is written under in_spell_bookKey.
                if (_in_spell_book != value)
                {
                    _in_spell_book = value;
                    GDEDataManager.SetInt(_key, in_spell_bookKey, _in_spell_book);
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
                // string != compares by value, so an equal string is treated as unchanged; null to
                // null is unchanged too.
                if (_name_key != value)
                {
                    _name_key = value;
                    GDEDataManager.SetString(_key, name_keyKey, _name_key);
                }
            }
        }
        private string _description_01_key;

        public string description_01_key
        {
            get
            {
                return _description_01_key;
            }
            set
            {
                if (_description_01_key != value)
                {
                    _description_01_key = value;
                    GDEDataManager.SetString(_key, description_01_keyKey, _description_01_key);
                }
            }
        }
        private string _icon;

        public string icon
        {
            get
            {
                return _icon;
            }
            set
            {
                if (_icon != value)
                {
                    _icon = value;
                    GDEDataManager.SetString(_key, iconKey, _icon);
                }
            }
        }
        private string _pool_id;

        public string pool_id
        {
            get
            {
                return _pool_id;
            }
            set
            {
                if (_pool_id != value)
                {
                    _pool_id = value;
                    GDEDataManager.SetString(_key, pool_idKey, _pool_id);
                }
            }
        }
        private string _spell_pool_id;

        public string spell_pool_id
        {
            get
            {
                return _spell_pool_id;
            }
            set
            {
                if (_spell_pool_id != value)
                {
                    _spell_pool_id = value;
                    GDEDataManager.SetString(_key, spell_pool_idKey, _spell_pool_id);
                }
            }
        }


        /// <summary>
        /// The key is registered under this type's schema name during construction, so every new
        /// instance, each clone included, appears in the manager.
        /// </summary>
        public GDEspell_clientData(string key) : base(key)
        {
            GDEDataManager.RegisterItem(this.SchemaName(), key);
        }

        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The schema tag is added before any field, then each field's dictionary piece is
            // merged in under its static key.
            dict.Add("_gdeSchema", "spell_client");
            dict.Merge(true, (id).ToGDEDict(idKey));
            dict.Merge(true, (in_spell_book).ToGDEDict(in_spell_bookKey));
            dict.Merge(true, (name_key).ToGDEDict(name_keyKey));
            dict.Merge(true, (description_01_key).ToGDEDict(description_01_keyKey));
            dict.Merge(true, (icon).ToGDEDict(iconKey));
            dict.Merge(true, (pool_id).ToGDEDict(pool_idKey));
            dict.Merge(true, (spell_pool_id).ToGDEDict(spell_pool_idKey));
            return dict;
        }
		
		/// <summary>
		/// Does nothing for this type; rebuildKeyList is not used.
		/// </summary>
		public override void UpdateCustomItems(bool rebuildKeyList)
		{
        }

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;
            // A null dictionary skips the first pass, and the fields' current values become the
            // values passed to the manager.
            if (dict == null)
            {
                LoadFromSavedData(dataKey);
            }
            else
            {
                // Each out argument is always assigned, so a key missing from dict still
                // overwrites its field with whatever the TryGet call sets.
                dict.TryGetInt(idKey, out _id);
                dict.TryGetInt(in_spell_bookKey, out _in_spell_book);
                dict.TryGetString(name_keyKey, out _name_key);
                dict.TryGetString(description_01_keyKey, out _description_01_key);
                dict.TryGetString(iconKey, out _icon);
                dict.TryGetString(pool_idKey, out _pool_id);
                dict.TryGetString(spell_pool_idKey, out _spell_pool_id);
                // Must follow the dictionary pass: each manager lookup below receives the value
                // just read as its third argument.
                LoadFromSavedData(dataKey);
            }
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // The present field value is passed as the third argument and the field takes whatever
            // GetInt returns.
            _id = GDEDataManager.GetInt(_key, idKey, _id);
            _in_spell_book = GDEDataManager.GetInt(_key, in_spell_bookKey, _in_spell_book);
            _name_key = GDEDataManager.GetString(_key, name_keyKey, _name_key);
            _description_01_key = GDEDataManager.GetString(_key, description_01_keyKey, _description_01_key);
            _icon = GDEDataManager.GetString(_key, iconKey, _icon);
            _pool_id = GDEDataManager.GetString(_key, pool_idKey, _pool_id);
            _spell_pool_id = GDEDataManager.GetString(_key, spell_pool_idKey, _spell_pool_id);
        }
        public GDEspell_clientData ShallowClone()
        {
            string key = System.Guid.NewGuid().ToString();
            // Every copy gets a new GUID key. The initializer runs through the setters, which
            // write only values that differ from the new object's defaults: for a source with id 3
            // and in_spell_book 0, id 3 is written but in_spell_book is not, because the clone's
            // field already holds 0.
            return new GDEspell_clientData(key)
            {
                id = id,
                in_spell_book = in_spell_book,
                name_key = name_key,
                description_01_key = description_01_key,
                icon = icon,
                pool_id = pool_id,
                spell_pool_id = spell_pool_id,
            };
        }

        public GDEspell_clientData DeepClone()
        {
            // Returns exactly what ShallowClone returns; this type has no list fields to copy
            // separately.
            return ShallowClone();
        }
        public void Reset_id()
        {
            // The stored value is reset before reading, then the item's whole dictionary is
            // fetched and only id is taken from it, bypassing the setter.
            GDEDataManager.ResetToDefault(_key, idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(idKey, out _id);
        }
        public void Reset_in_spell_book()
        {
            // Same reset-then-reread steps as Reset_id, applied to in_spell_bookKey with an int
            // read.
            GDEDataManager.ResetToDefault(_key, in_spell_bookKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(in_spell_bookKey, out _in_spell_book);
        }
        public void Reset_name_key()
        {
            GDEDataManager.ResetToDefault(_key, name_keyKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(name_keyKey, out _name_key);
        }
        public void Reset_description_01_key()
        {
            GDEDataManager.ResetToDefault(_key, description_01_keyKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(description_01_keyKey, out _description_01_key);
        }
        public void Reset_icon()
        {
            GDEDataManager.ResetToDefault(_key, iconKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(iconKey, out _icon);
        }
        public void Reset_pool_id()
        {
            GDEDataManager.ResetToDefault(_key, pool_idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(pool_idKey, out _pool_id);
        }
        public void Reset_spell_pool_id()
        {
            GDEDataManager.ResetToDefault(_key, spell_pool_idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(spell_pool_idKey, out _spell_pool_id);
        }

        public void ResetAll()
        {
            // Resets all seven stored fields, in_spell_book included though it is listed last,
            // then reloads every field through LoadFromDict, which runs LoadFromSavedData as well.
            GDEDataManager.ResetToDefault(_key, idKey);
            GDEDataManager.ResetToDefault(_key, name_keyKey);
            GDEDataManager.ResetToDefault(_key, description_01_keyKey);
            GDEDataManager.ResetToDefault(_key, iconKey);
            GDEDataManager.ResetToDefault(_key, pool_idKey);
            GDEDataManager.ResetToDefault(_key, spell_pool_idKey);
            GDEDataManager.ResetToDefault(_key, in_spell_bookKey);
            
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
        /// <summary>
        /// These strings serve as both dictionary keys and manager keys; changing one changes which
        /// stored entry is read or written.
        /// </summary>
        static string idKey = "id";
        static string in_spell_bookKey = "in_spell_book";
        static string name_keyKey = "name_key";
        static string description_01_keyKey = "description_01_key";
        static string iconKey = "icon";
        static string pool_idKey = "pool_id";
        static string spell_pool_idKey = "spell_pool_id";
    }
}
