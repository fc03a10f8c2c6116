/*
 * Holds one npc item of the game data: a single name field kept in step with GDEDataManager.
 * GameData indexes these items by their item key, not by any field. Loading takes the dictionary's
 * name first, then lets a saved name replace it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    /// <summary>
    /// An npc record, found by its item key: the localization key of its name.
    /// </summary>
    public class GDEnpc_clientData : IGDEData
    {
        private string _name;
        public string name
        {
            set
            {
                // Writes back through SetString only when the name actually changes.
                if (_name != value)
                {
                    _name = value;
                    GDEDataManager.SetString( _key , nameKey, _name );
                }
            }
            get
            {
                return _name;
            }
        }
        public GDEnpc_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("_gdeSchema", "npc_client");
            dict.Merge(true, name.ToGDEDict(nameKey));
            return dict;
        }
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        public override void LoadFromDict(string dataKey, Dictionary<string, object> dict)
        {
            _key = dataKey;

            // Without a dictionary, the saved name is read with the current name as fallback.
            if( dict == null )
            {
                LoadFromSavedData(dataKey);
                return;
            }
            // The dictionary's name becomes the default for the GetString call in
            // LoadFromSavedData, so a saved name replaces it.
            dict.TryGetString(nameKey, out _name);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            _name = GDEDataManager.GetString( _key , nameKey, _name);
        }
#region Property Keys
        /// <summary>
        /// Used for the dictionary entry and the GDEDataManager entry alike.
        /// </summary>
        private static string nameKey = "name";
#endregion //Property Keys
}
}
