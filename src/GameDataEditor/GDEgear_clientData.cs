/*
 * Holds one gear item of the game data and mirrors each property change into GDEDataManager under
 * the item's key. The constructor registers the item under its schema name. LoadFromDict takes the
 * values of a loaded dictionary, then LoadFromSavedData lets any saved value replace them.
 * SaveToDict builds the reverse: a dictionary of the schema name and the three properties.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    /// <summary>
    /// A gear record: its id, name key and icon.
    /// </summary>
    public class GDEgear_clientData : IGDEData
    {
        private int _id;
        public int id
        {
            set
            {
                // Only a value that differs is stored and written back, so repeated assignments of
                // one id cost no SetInt call.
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
                // Strings compare by value here, so setting an equal name key from another source
                // writes nothing back.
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
        private string _icon;
        public string icon
        {
            set
            {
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
        public GDEgear_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The "_gdeSchema" entry identifies the gear schema for whatever reads the dictionary
            // later.
            dict.Add("_gdeSchema", "gear_client");
            dict.Merge(true, id.ToGDEDict(idKey));
            dict.Merge(true, name_key.ToGDEDict(name_keyKey));
            dict.Merge(true, icon.ToGDEDict(iconKey));
            return dict;
        }
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            // When no dictionary is given, only saved data is read, falling back to the fields'
            // current values.
            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            // Dictionary values are read before LoadFromSavedData, which uses them as defaults and
            // keeps a saved value where one exists.
            dict.TryGetInt(idKey, out _id);
            dict.TryGetString(name_keyKey, out _name_key);
            dict.TryGetString(iconKey, out _icon);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            _id = GDEDataManager.GetInt( _key , idKey, _id);
            _name_key = GDEDataManager.GetString( _key , name_keyKey, _name_key);
            _icon = GDEDataManager.GetString( _key , iconKey, _icon);
        }
#region Property Keys
        /// <summary>
        /// Shared by the dictionary reads, the SaveToDict entries and the GDEDataManager calls; a
        /// change here changes which entry each of them uses.
        /// </summary>
        private static string idKey = "id";
        private static string name_keyKey = "name_key";
        private static string iconKey = "icon";
#endregion //Property Keys
}
}
