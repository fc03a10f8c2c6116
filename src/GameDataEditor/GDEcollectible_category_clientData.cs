/*
 * Holds one collectible category item of the game data and keeps it in step with GDEDataManager.
 * The constructor registers the item under its schema name, and setting name_key writes the new
 * value back. LoadFromDict and LoadFromSavedData fill the fields, and SaveToDict turns them back
 * into a dictionary tagged with the schema.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    /// <summary>
    /// A collectible category record: its name key and the tags of the collectibles it groups.
    /// </summary>
    public class GDEcollectible_category_clientData : IGDEData
    {
        private string _name_key;
        public string name_key
        {
            set
            {
                // Only a real change is written back, so assigning the value already held makes no
                // SetString call.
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
        /// <summary>
        /// A plain field with no setter: assigning it or editing the list is not passed on to
        /// GDEDataManager, unlike name_key.
        /// </summary>
        public List<string> child_tags;
        public GDEcollectible_category_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The "_gdeSchema" entry tells which schema the dictionary belongs to; each property
            // follows under its own key.
            dict.Add("_gdeSchema", "collectible_category_client");
            dict.Merge(true, name_key.ToGDEDict(name_keyKey));
            dict.Merge(true, child_tags.ToGDEDict(child_tagsKey));
            return dict;
        }
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            // With no dictionary, only saved data is read, and the fields' current values serve as
            // defaults.
            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            // The dictionary values are read first and then serve as the defaults for
            // LoadFromSavedData, so a saved value replaces them.
            dict.TryGetString(name_keyKey, out _name_key);
            dict.TryGetStringList(child_tagsKey, out child_tags);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            _name_key = GDEDataManager.GetString( _key , name_keyKey, _name_key);
            child_tags = GDEDataManager.GetStringList( _key , child_tagsKey, child_tags);
        }
#region Property Keys
        private static string name_keyKey = "name_key";
        private static string child_tagsKey = "child_tags";
#endregion //Property Keys
}
}
