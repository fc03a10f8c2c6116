/*
 * Holds one unit item of the game data: id, name key, two portrait names and an inventory flag,
 * each change written back to GDEDataManager under the item's key. The constructor registers the
 * item under its schema name. LoadFromDict reads a loaded dictionary, then LoadFromSavedData lets
 * any saved value replace what it read. SaveToDict turns the five properties back into a
 * dictionary tagged with the schema name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    /// <summary>
    /// A unit record: its type id, name key, portraits and whether it belongs in the player's
    /// inventory.
    /// </summary>
    public class GDEunit_clientData : IGDEData
    {
        private int _id;
        public int id
        {
            set
            {
                // Only a changed id reaches SetInt; setting the same id again does nothing.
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
        private string _name_key;
        public string name_key
        {
            set
            {
                // Only a changed name key reaches SetString.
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
        private string _portrait;
        public string portrait
        {
            set
            {
                // The portrait name is stored and written back only when it differs from the
                // current one.
                if (_portrait != value)
                {
                    _portrait = value;
                    GDEDataManager.SetString( _key , portraitKey, _portrait );
                }
            }
            get
            {
                return _portrait;
            }
        }
        private string _portrait_enemy;
        public string portrait_enemy
        {
            set
            {
                // The enemy portrait is a separate name with its own key, written back only on
                // change.
                if (_portrait_enemy != value)
                {
                    _portrait_enemy = value;
                    GDEDataManager.SetString( _key , portrait_enemyKey, _portrait_enemy );
                }
            }
            get
            {
                return _portrait_enemy;
            }
        }
        private bool _is_inventory;
        public bool is_inventory
        {
            set
            {
                // The flag goes through SetBool, and only when it flips.
                if (_is_inventory != value)
                {
                    _is_inventory = value;
                    GDEDataManager.SetBool( _key , is_inventoryKey, _is_inventory );
                }
            }
            get
            {
                return _is_inventory;
            }
        }
        public GDEunit_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The schema tag comes first, then each property under its own key, in the order the
            // properties are declared.
            dict.Add("_gdeSchema", "unit_client");
            dict.Merge(true, id.ToGDEDict(idKey));
            dict.Merge(true, name_key.ToGDEDict(name_keyKey));
            dict.Merge(true, portrait.ToGDEDict(portraitKey));
            dict.Merge(true, portrait_enemy.ToGDEDict(portrait_enemyKey));
            dict.Merge(true, is_inventory.ToGDEDict(is_inventoryKey));
            return dict;
        }
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            // If there is no dictionary, each field is read from saved data with its current value
            // as fallback.
            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            // Every value read from the dictionary here is then passed as the default to the
            // matching Get call in LoadFromSavedData, so saved data overrides the dictionary field
            // by field.
            dict.TryGetInt(idKey, out _id);
            dict.TryGetString(name_keyKey, out _name_key);
            dict.TryGetString(portraitKey, out _portrait);
            dict.TryGetString(portrait_enemyKey, out _portrait_enemy);
            dict.TryGetBool(is_inventoryKey, out _is_inventory);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            // Resets the key because this method is also called directly, and all five Get calls
            // read under it.
            _key = dataKey;
            _id = GDEDataManager.GetInt( _key , idKey, _id);
            _name_key = GDEDataManager.GetString( _key , name_keyKey, _name_key);
            _portrait = GDEDataManager.GetString( _key , portraitKey, _portrait);
            _portrait_enemy = GDEDataManager.GetString( _key , portrait_enemyKey, _portrait_enemy);
            _is_inventory = GDEDataManager.GetBool( _key , is_inventoryKey, _is_inventory);
        }
#region Property Keys
        /// <summary>
        /// These names are shared by the dictionary entries and the GDEDataManager calls; changing
        /// one makes both stop finding the stored value.
        /// </summary>
        private static string idKey = "id";
        private static string name_keyKey = "name_key";
        private static string portraitKey = "portrait";
        private static string portrait_enemyKey = "portrait_enemy";
        private static string is_inventoryKey = "is_inventory";
#endregion //Property Keys
}
}
