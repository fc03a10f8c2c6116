/*
 * Holds one shop_category_client record with an int id and two strings, cached in private fields
 * and mirrored through GDEDataManager under this item's _key plus a per-field name. Setters store
 * a value only when it changes; loads fill the fields directly without writing back. Saved
 * GDEDataManager data overrides any values passed in a dictionary, and the reset methods restore
 * stored defaults before refreshing the cache.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor
{
    public class GDEshop_category_clientData : IGDEData
    {
        /// <summary>
        /// Assigned directly by loads and resets through out parameters, which skips the setter and
        /// its write.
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
        private string _title_key;
        public string title_key
        {
            set
            {
                // compare the incoming value to the existing value to see if we should change it (and mark the CD as dirty)
                if (_title_key != value)
                {
                    _title_key = value;
                    GDEDataManager.SetString( _key , title_keyKey, _title_key );
                }
            }
            get
            {
                return _title_key;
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
        /// <summary>
        /// Passes the key to the base and registers it with GDEDataManager under this schema's
        /// name, so every instance and clone is registered.
        /// </summary>
        public GDEshop_category_clientData(string key) : base(key) {GDEDataManager.RegisterItem(this.SchemaName(), key);}
        /// <summary>
        /// Tags a new dictionary with "shop_category_client" and merges in the three cached values
        /// under their field names.
        /// </summary>
        public override Dictionary<string, object> SaveToDict()
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add("_gdeSchema", "shop_category_client");
            dict.Merge(true, id.ToGDEDict(idKey));
            dict.Merge(true, title_key.ToGDEDict(title_keyKey));
            dict.Merge(true, icon.ToGDEDict(iconKey));
            return dict;
        }
        /// <summary>
        /// Does nothing; all three fields are a plain int or string.
        /// </summary>
        public override void UpdateCustomItems(bool rebuildKeyList)
        {}

        /// <summary>
        /// Dictionary values only seed the fields; LoadFromSavedData then replaces each with
        /// GDEDataManager's stored value when one exists. A null dictionary leaves the current
        /// fields as those defaults.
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
            dict.TryGetString(title_keyKey, out _title_key);
            dict.TryGetString(iconKey, out _icon);
            LoadFromSavedData(dataKey);
        }

        public override void LoadFromSavedData(string dataKey)
        {
            _key = dataKey;
            // The current field is the fallback, so an unstored key keeps its cached value.
            _id = GDEDataManager.GetInt( _key , idKey, _id);
            _title_key = GDEDataManager.GetString( _key , title_keyKey, _title_key);
            _icon = GDEDataManager.GetString( _key , iconKey, _icon);
        }
        /// <summary>
        /// A fresh GUID key registers the copy as a separate item; the setters write a value for it
        /// only when it differs from the clone's initial 0 or null.
        /// </summary>
        public GDEshop_category_clientData ShallowClone()
        {
            string key = Guid.NewGuid().ToString();

            GDEshop_category_clientData newClone = new GDEshop_category_clientData(key);
            newClone.id = id;
            newClone.title_key = title_key;
            newClone.icon = icon;
            return newClone;
        }
        /// <summary>
        /// Strings need no deeper copy, so this equals ShallowClone.
        /// </summary>
        public GDEshop_category_clientData DeepClone()
        {
            GDEshop_category_clientData newClone = ShallowClone();
            return newClone;
        }
        /// <summary>
        /// Reset first, then re-read the record into the field, so the cache holds the default
        /// rather than the old value.
        /// </summary>
        public void Reset_id()
        {
            GDEDataManager.ResetToDefault(_key, idKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetInt(idKey, out _id);
        }
        public void Reset_title_key()
        {
            GDEDataManager.ResetToDefault(_key, title_keyKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(title_keyKey, out _title_key);
        }
        public void Reset_icon()
        {
            GDEDataManager.ResetToDefault(_key, iconKey);
            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            dict.TryGetString(iconKey, out _icon);
        }

        /// <summary>
        /// Resets all three keys, then reloads everything through LoadFromDict, which ends by
        /// running LoadFromSavedData.
        /// </summary>
        public void ResetAll()
        {
            GDEDataManager.ResetToDefault( _key , title_keyKey);
            GDEDataManager.ResetToDefault( _key , idKey);
            GDEDataManager.ResetToDefault( _key , iconKey);

            Dictionary<string, object> dict;
            GDEDataManager.Get(_key, out dict);
            LoadFromDict(_key, dict);
        }
#region Property Keys
        /// <summary>
        /// Used for storing and for reading; renaming one would leave existing data under the old
        /// name unread.
        /// </summary>
        private static string idKey = "id";
        private static string title_keyKey = "title_key";
        private static string iconKey = "icon";
#endregion //Property Keys
}
}
