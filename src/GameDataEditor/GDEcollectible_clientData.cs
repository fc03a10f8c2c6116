/*
 * Holds one collectible_client record as typed fields and keeps them in step with GDEDataManager
 * under the item key in _key. Each scalar setter writes a changed value through to the manager at
 * once, while the spawn_group_id list reaches the manager only when Set_spawn_group_id is called.
 * LoadFromDict fills the fields from a supplied dictionary and then runs LoadFromSavedData, which
 * asks the manager for each field. SaveToDict turns the fields back into a dictionary tagged with
 * the schema name. The Reset methods restore stored defaults in the manager first and then reread
 * the affected fields, so _key must already have been set by a load.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GameDataEditor
{
    public class GDEcollectible_clientData : IGDEData
    {
        /// <summary>
        /// Backing field; writing it directly, as the load and reset methods do, does not reach
        /// GDEDataManager, only the id setter does.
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
                // The write-through is skipped when the value is unchanged, so assigning the same
                // id twice makes one manager call at most.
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
                // string != compares contents, so an equal string from another object counts as
                // unchanged and is not written; null to null is also unchanged.
                if (_name_key != value)
                {
                    _name_key = value;
                    GDEDataManager.SetString(_key, name_keyKey, _name_key);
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
        /// <summary>
        /// Unlike the other fields this list has no setter: adding to it, removing from it or
        /// replacing it changes only this object until Set_spawn_group_id is called.
        /// </summary>
        public List<int> spawn_group_id;
        /// <summary>
        /// Writes the whole current list to GDEDataManager under spawn_group_idKey; call it after
        /// each change to spawn_group_id that should be kept.
        /// </summary>
        public void Set_spawn_group_id()
        {
            GDEDataManager.SetIntList(_key, spawn_group_idKey, spawn_group_id);
        }
        private string _icon_group;

        public string icon_group
        {
            get
            {
                return _icon_group;
            }
            set
            {
                if (_icon_group != value)
                {
                    _icon_group = value;
                    GDEDataManager.SetString(_key, icon_groupKey, _icon_group);
                }
            }
        }
        private string _rarity;

        public string rarity
        {
            get
            {
                return _rarity;
            }
            set
            {
                if (_rarity != value)
                {
                    _rarity = value;
                    GDEDataManager.SetString(_key, rarityKey, _rarity);
                }
            }
        }


        public GDEcollectible_clientData(string key) : base(key)
        {
            // Registers the key under this type's schema name as part of construction, so every
            // instance, clones included, is registered with the manager.
            GDEDataManager.RegisterItem(this.SchemaName(), key);
        }

        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The schema tag goes in first, then each field's own dictionary piece is merged in
            // under its static key name.
            dict.Add("_gdeSchema", "collectible_client");
            dict.Merge(true, (id).ToGDEDict(idKey));
            dict.Merge(true, (name_key).ToGDEDict(name_keyKey));
            dict.Merge(true, (icon).ToGDEDict(iconKey));
            dict.Merge(true, (pool_id).ToGDEDict(pool_idKey));
            dict.Merge(true, (icon_group).ToGDEDict(icon_groupKey));
            dict.Merge(true, (rarity).ToGDEDict(rarityKey));
            dict.Merge(true, (spawn_group_id).ToGDEDict(spawn_group_idKey));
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
            // With no dictionary, the fields keep their current values and those values are what
            // LoadFromSavedData passes to the manager.
            if (dict == null)
            {
                LoadFromSavedData(dataKey);
            }
            else
            {
                // Because out arguments are always assigned, each field is overwritten here even
                // when its key is missing from dict, taking whatever the TryGet call sets.
                dict.TryGetInt(idKey, out _id);
                dict.TryGetString(name_keyKey, out _name_key);
                dict.TryGetString(iconKey, out _icon);
                dict.TryGetString(pool_idKey, out _pool_id);
                dict.TryGetString(icon_groupKey, out _icon_group);
                dict.TryGetString(rarityKey, out _rarity);
                dict.TryGetIntList(spawn_group_idKey, out spawn_group_id);
                // Runs after the dictionary pass so that each manager lookup receives the value
                // just read from dict as its third argument.
                LoadFromSavedData(dataKey);
            }
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // Each lookup passes the field's present value as the third argument, and the field is
            // replaced by whatever the call returns.
            _id = GDEDataManager.GetInt(_key, idKey, _id);
            _name_key = GDEDataManager.GetString(_key, name_keyKey, _name_key);
            _icon = GDEDataManager.GetString(_key, iconKey, _icon);
            _pool_id = GDEDataManager.GetString(_key, pool_idKey, _pool_id);
            _icon_group = GDEDataManager.GetString(_key, icon_groupKey, _icon_group);
            _rarity = GDEDataManager.GetString(_key, rarityKey, _rarity);
            spawn_group_id = GDEDataManager.GetIntList(_key, spawn_group_idKey, spawn_group_id);
        }
        public GDEcollectible_clientData ShallowClone()
        {
            string key = System.Guid.NewGuid().ToString();
            // The clone gets a fresh GUID key and so registers as a separate item. The initializer
            // goes through the setters, which write only values that differ from the new object's
            // defaults: a source id of 0 matches the clone's _id of 0 and is not written, while an
            // id of 5 is.
            GDEcollectible_clientData clone = new GDEcollectible_clientData(key)
            {
                id = id,
                name_key = name_key,
                icon = icon,
                pool_id = pool_id,
                icon_group = icon_group,
                rarity = rarity,
                spawn_group_id = new List<int>(spawn_group_id),
            };
            // The list is assigned as a plain field, so it is written here explicitly; the new
            // List<int> above throws ArgumentNullException if spawn_group_id is null.
            clone.Set_spawn_group_id();
            return clone;
        }

        public GDEcollectible_clientData DeepClone()
        {
            // Gives the same result as ShallowClone, which already copies spawn_group_id into a
            // new list for the clone.
            return ShallowClone();
        }
        public void Reset_id()
        {
            // Resets the stored value first, then rereads this item's dictionary from the manager
            // so _id takes the restored value without going through the setter.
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
        public void Reset_icon_group()
        {
            GDEDataManager.ResetToDefault(_key, icon_groupKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(icon_groupKey, out _icon_group);
        }
        public void Reset_rarity()
        {
            GDEDataManager.ResetToDefault(_key, rarityKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(rarityKey, out _rarity);
        }
        public void Reset_spawn_group_id()
        {
            // Reloads the list reference from the manager's dictionary, replacing the list this
            // object held before.
            GDEDataManager.ResetToDefault(_key, spawn_group_idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetIntList(spawn_group_idKey, out spawn_group_id);
        }

        public void ResetAll()
        {
            // Resets all seven stored fields, then reloads every field through LoadFromDict, which
            // also calls LoadFromSavedData; a null dict there still reloads from saved data.
            GDEDataManager.ResetToDefault(_key, idKey);
            GDEDataManager.ResetToDefault(_key, name_keyKey);
            GDEDataManager.ResetToDefault(_key, iconKey);
            GDEDataManager.ResetToDefault(_key, pool_idKey);
            GDEDataManager.ResetToDefault(_key, spawn_group_idKey);
            GDEDataManager.ResetToDefault(_key, icon_groupKey);
            GDEDataManager.ResetToDefault(_key, rarityKey);
            
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
        /// <summary>
        /// These names are both the dictionary keys and the manager keys for the fields; changing
        /// one changes which stored entry is read and written.
        /// </summary>
        static string idKey = "id";
        static string name_keyKey = "name_key";
        static string iconKey = "icon";
        static string pool_idKey = "pool_id";
        static string icon_groupKey = "icon_group";
        static string rarityKey = "rarity";
        static string spawn_group_idKey = "spawn_group_id";
    }
}
