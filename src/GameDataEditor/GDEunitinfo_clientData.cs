/*
 * Holds one record of the "unitinfo_client" schema: an integer id and twenty-one string fields,
 * arranged as seven name/icon/value triples. Each field has a private backing field and a static
 * key string. Setters write changes through to GDEDataManager under the record's _key.
 * LoadFromDict fills the backing fields from a dictionary and then from GDEDataManager's saved
 * values, while SaveToDict does the reverse. The Reset methods ask GDEDataManager to restore a
 * field's default and then read it back into the backing field. Setters, resets and loads all
 * address stored data through _key, which both load methods assign before doing anything else.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameDataEditor
{
	public class GDEunitinfo_clientData : IGDEData 
	{
		/// <summary>
		/// These strings act both as dictionary keys in SaveToDict and LoadFromDict and as field
		/// keys for every GDEDataManager call. Renaming one changes where that field is read and
		/// written, so data saved under the old string would no longer load into it.
		/// </summary>
		private static string idKey = "id";
		private static string hp_nameKey = "hp_name";
		private static string hp_iconKey = "hp_icon";
		private static string hp_valueKey = "hp_value";
		private static string dmg_nameKey = "dmg_name";
		private static string dmg_iconKey = "dmg_icon";
		private static string dmg_valueKey = "dmg_value";
		private static string atkspd_nameKey = "atkspd_name";
		private static string atkspd_iconKey = "atkspd_icon";
		private static string atkspd_valueKey = "atkspd_value";
		private static string dps_nameKey = "dps_name";
		private static string dps_iconKey = "dps_icon";
		private static string dps_valueKey = "dps_value";
		private static string atkrange_nameKey = "atkrange_name";
		private static string atkrange_iconKey = "atkrange_icon";
		private static string atkrange_valueKey = "atkrange_value";
		private static string movspd_nameKey = "movspd_name";
		private static string movspd_iconKey = "movspd_icon";
		private static string movspd_valueKey = "movspd_value";
		private static string count_nameKey = "count_name";
		private static string count_iconKey = "count_icon";
		private static string count_valueKey = "count_value";

		/// <summary>
		/// Before any load, _id is 0 and every string is null, because default(int) and
		/// default(string) are used. Getters return these backing fields directly and never query
		/// GDEDataManager, so a value changed in the store by other code is not seen until a load
		/// or reset runs.
		/// </summary>
		private int _id = default(int);		
		private string _hp_name = default(string);		
		private string _hp_icon = default(string);		
		private string _hp_value = default(string);		
		private string _dmg_name = default(string);		
		private string _dmg_icon = default(string);		
		private string _dmg_value = default(string);		
		private string _atkspd_name = default(string);		
		private string _atkspd_icon = default(string);		
		private string _atkspd_value = default(string);		
		private string _dps_name = default(string);		
		private string _dps_icon = default(string);		
		private string _dps_value = default(string);		
		private string _atkrange_name = default(string);		
		private string _atkrange_icon = default(string);		
		private string _atkrange_value = default(string);		
		private string _movspd_name = default(string);		
		private string _movspd_icon = default(string);		
		private string _movspd_value = default(string);		
		private string _count_name = default(string);		
		private string _count_icon = default(string);		
		private string _count_value = default(string);		

		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				// The setter only stores when the value differs, so assigning the same number
				// again makes no SetInt call. For example, setting id to 5 when _id is already 5
				// does nothing.
				if(_id != value)
				{
					_id = value;
					// The write goes to the record named by _key, so _key must already identify
					// this record or the value lands under the wrong one.
					GDEDataManager.SetInt(_key, idKey, _id);
				}
			}
		}	
		public string hp_name
		{
			get
			{
				return _hp_name;
			}
			set
			{
				// C# string != compares contents, so assigning an equal but separate string skips
				// the store. null and "" count as different, so changing one to the other does
				// trigger SetString.
				if(_hp_name != value)
				{
					_hp_name = value;
					// This same compare, assign, then SetString pattern repeats for all twenty
					// string properties that follow. Each uses its own key, so a copy-paste slip
					// in a key name would silently store one field under another's name.
					GDEDataManager.SetString(_key, hp_nameKey, _hp_name);
				}
			}
		}	
		public string hp_icon
		{
			get
			{
				return _hp_icon;
			}
			set
			{
				if(_hp_icon != value)
				{
					_hp_icon = value;
					GDEDataManager.SetString(_key, hp_iconKey, _hp_icon);
				}
			}
		}	
		public string hp_value
		{
			get
			{
				return _hp_value;
			}
			set
			{
				if(_hp_value != value)
				{
					_hp_value = value;
					GDEDataManager.SetString(_key, hp_valueKey, _hp_value);
				}
			}
		}	
		public string dmg_name
		{
			get
			{
				return _dmg_name;
			}
			set
			{
				if(_dmg_name != value)
				{
					_dmg_name = value;
					GDEDataManager.SetString(_key, dmg_nameKey, _dmg_name);
				}
			}
		}	
		public string dmg_icon
		{
			get
			{
				return _dmg_icon;
			}
			set
			{
				if(_dmg_icon != value)
				{
					_dmg_icon = value;
					GDEDataManager.SetString(_key, dmg_iconKey, _dmg_icon);
				}
			}
		}	
		public string dmg_value
		{
			get
			{
				return _dmg_value;
			}
			set
			{
				if(_dmg_value != value)
				{
					_dmg_value = value;
					GDEDataManager.SetString(_key, dmg_valueKey, _dmg_value);
				}
			}
		}	
		public string atkspd_name
		{
			get
			{
				return _atkspd_name;
			}
			set
			{
				if(_atkspd_name != value)
				{
					_atkspd_name = value;
					GDEDataManager.SetString(_key, atkspd_nameKey, _atkspd_name);
				}
			}
		}	
		public string atkspd_icon
		{
			get
			{
				return _atkspd_icon;
			}
			set
			{
				if(_atkspd_icon != value)
				{
					_atkspd_icon = value;
					GDEDataManager.SetString(_key, atkspd_iconKey, _atkspd_icon);
				}
			}
		}	
		public string atkspd_value
		{
			get
			{
				return _atkspd_value;
			}
			set
			{
				if(_atkspd_value != value)
				{
					_atkspd_value = value;
					GDEDataManager.SetString(_key, atkspd_valueKey, _atkspd_value);
				}
			}
		}	
		public string dps_name
		{
			get
			{
				return _dps_name;
			}
			set
			{
				if(_dps_name != value)
				{
					_dps_name = value;
					GDEDataManager.SetString(_key, dps_nameKey, _dps_name);
				}
			}
		}	
		public string dps_icon
		{
			get
			{
				return _dps_icon;
			}
			set
			{
				if(_dps_icon != value)
				{
					_dps_icon = value;
					GDEDataManager.SetString(_key, dps_iconKey, _dps_icon);
				}
			}
		}	
		public string dps_value
		{
			get
			{
				return _dps_value;
			}
			set
			{
				if(_dps_value != value)
				{
					_dps_value = value;
					GDEDataManager.SetString(_key, dps_valueKey, _dps_value);
				}
			}
		}	
		public string atkrange_name
		{
			get
			{
				return _atkrange_name;
			}
			set
			{
				if(_atkrange_name != value)
				{
					_atkrange_name = value;
					GDEDataManager.SetString(_key, atkrange_nameKey, _atkrange_name);
				}
			}
		}	
		public string atkrange_icon
		{
			get
			{
				return _atkrange_icon;
			}
			set
			{
				if(_atkrange_icon != value)
				{
					_atkrange_icon = value;
					GDEDataManager.SetString(_key, atkrange_iconKey, _atkrange_icon);
				}
			}
		}	
		public string atkrange_value
		{
			get
			{
				return _atkrange_value;
			}
			set
			{
				if(_atkrange_value != value)
				{
					_atkrange_value = value;
					GDEDataManager.SetString(_key, atkrange_valueKey, _atkrange_value);
				}
			}
		}	
		public string movspd_name
		{
			get
			{
				return _movspd_name;
			}
			set
			{
				if(_movspd_name != value)
				{
					_movspd_name = value;
					GDEDataManager.SetString(_key, movspd_nameKey, _movspd_name);
				}
			}
		}	
		public string movspd_icon
		{
			get
			{
				return _movspd_icon;
			}
			set
			{
				if(_movspd_icon != value)
				{
					_movspd_icon = value;
					GDEDataManager.SetString(_key, movspd_iconKey, _movspd_icon);
				}
			}
		}	
		public string movspd_value
		{
			get
			{
				return _movspd_value;
			}
			set
			{
				if(_movspd_value != value)
				{
					_movspd_value = value;
					GDEDataManager.SetString(_key, movspd_valueKey, _movspd_value);
				}
			}
		}	
		public string count_name
		{
			get
			{
				return _count_name;
			}
			set
			{
				if(_count_name != value)
				{
					_count_name = value;
					GDEDataManager.SetString(_key, count_nameKey, _count_name);
				}
			}
		}	
		public string count_icon
		{
			get
			{
				return _count_icon;
			}
			set
			{
				if(_count_icon != value)
				{
					_count_icon = value;
					GDEDataManager.SetString(_key, count_iconKey, _count_icon);
				}
			}
		}	
		/// <summary>
		/// The count_value setter ends the string properties. Adding a new field means adding its
		/// key string, backing field and property, plus matching lines in SaveToDict, LoadFromDict,
		/// LoadFromSavedData, ShallowClone and ResetAll, and a Reset method.
		/// </summary>
		public string count_value
		{
			get
			{
				return _count_value;
			}
			set
			{
				if(_count_value != value)
				{
					_count_value = value;
					GDEDataManager.SetString(_key, count_valueKey, _count_value);
				}
			}
		}	

		/// <summary>
		/// The key is handed to the base constructor before registration. ShallowClone depends on
		/// this constructor to register the fresh key it generates.
		/// </summary>
		public GDEunitinfo_clientData(string key) : base(key)
		{
			// Register this key with the schema name and key
			GDEDataManager.RegisterItem(this.SchemaName(), key);
		}

		/// <summary>
		/// Builds a plain dictionary snapshot of the record. Each value is read through its
		/// property, so the output reflects the in-memory backing fields and does not re-query
		/// GDEDataManager. Each ToGDEDict call yields an entry keyed by the field's key string,
		/// which Merge folds into dictOut.
		/// </summary>
		public override Dictionary<string, System.Object> SaveToDict()
		{
			Dictionary<string, System.Object> dictOut = new Dictionary<string, System.Object>();
			// The schema tag is written as a literal here and does not come from SchemaName(), so
			// the two must be kept in agreement by hand.
			dictOut.Add("_gdeSchema", "unitinfo_client");

			dictOut.Merge(true, id.ToGDEDict(idKey));
			dictOut.Merge(true, hp_name.ToGDEDict(hp_nameKey));
			dictOut.Merge(true, hp_icon.ToGDEDict(hp_iconKey));
			dictOut.Merge(true, hp_value.ToGDEDict(hp_valueKey));
			dictOut.Merge(true, dmg_name.ToGDEDict(dmg_nameKey));
			dictOut.Merge(true, dmg_icon.ToGDEDict(dmg_iconKey));
			dictOut.Merge(true, dmg_value.ToGDEDict(dmg_valueKey));
			dictOut.Merge(true, atkspd_name.ToGDEDict(atkspd_nameKey));
			dictOut.Merge(true, atkspd_icon.ToGDEDict(atkspd_iconKey));
			dictOut.Merge(true, atkspd_value.ToGDEDict(atkspd_valueKey));
			dictOut.Merge(true, dps_name.ToGDEDict(dps_nameKey));
			dictOut.Merge(true, dps_icon.ToGDEDict(dps_iconKey));
			dictOut.Merge(true, dps_value.ToGDEDict(dps_valueKey));
			dictOut.Merge(true, atkrange_name.ToGDEDict(atkrange_nameKey));
			dictOut.Merge(true, atkrange_icon.ToGDEDict(atkrange_iconKey));
			dictOut.Merge(true, atkrange_value.ToGDEDict(atkrange_valueKey));
			dictOut.Merge(true, movspd_name.ToGDEDict(movspd_nameKey));
			dictOut.Merge(true, movspd_icon.ToGDEDict(movspd_iconKey));
			dictOut.Merge(true, movspd_value.ToGDEDict(movspd_valueKey));
			dictOut.Merge(true, count_name.ToGDEDict(count_nameKey));
			dictOut.Merge(true, count_icon.ToGDEDict(count_iconKey));
			dictOut.Merge(true, count_value.ToGDEDict(count_valueKey));
			return dictOut;
		}

		public override void UpdateCustomItems(bool rebuildKeyList)
		{
			// We have no external custom items, so we don't need to do anything.
		}
		 
		/// <summary>
		/// _key is assigned first so the fallback path and the final saved-data pass both read the
		/// right record. A null dictionary skips the dictionary step entirely and loads only saved
		/// data.
		/// </summary>
		public override void LoadFromDict(string dataKey, Dictionary<string, System.Object> dict)
		{
			_key = dataKey;
			if(dict == null)
			{
				LoadFromSavedData(dataKey);
				return;
			}
			// An out argument must be assigned by the called method before it returns. Each TryGet
			// therefore overwrites its backing field, even when the key is missing from dict, with
			// whatever that method assigns in the failure case.
			dict.TryGetInt(idKey, out _id);
			dict.TryGetString(hp_nameKey, out _hp_name);
			dict.TryGetString(hp_iconKey, out _hp_icon);
			dict.TryGetString(hp_valueKey, out _hp_value);
			dict.TryGetString(dmg_nameKey, out _dmg_name);
			dict.TryGetString(dmg_iconKey, out _dmg_icon);
			dict.TryGetString(dmg_valueKey, out _dmg_value);
			dict.TryGetString(atkspd_nameKey, out _atkspd_name);
			dict.TryGetString(atkspd_iconKey, out _atkspd_icon);
			dict.TryGetString(atkspd_valueKey, out _atkspd_value);
			dict.TryGetString(dps_nameKey, out _dps_name);
			dict.TryGetString(dps_iconKey, out _dps_icon);
			dict.TryGetString(dps_valueKey, out _dps_value);
			dict.TryGetString(atkrange_nameKey, out _atkrange_name);
			dict.TryGetString(atkrange_iconKey, out _atkrange_icon);
			dict.TryGetString(atkrange_valueKey, out _atkrange_value);
			dict.TryGetString(movspd_nameKey, out _movspd_name);
			dict.TryGetString(movspd_iconKey, out _movspd_icon);
			dict.TryGetString(movspd_valueKey, out _movspd_value);
			dict.TryGetString(count_nameKey, out _count_name);
			dict.TryGetString(count_iconKey, out _count_icon);
			dict.TryGetString(count_valueKey, out _count_value);

			// The saved-data pass runs last and passes each freshly read dictionary value as the
			// third argument to GetInt/GetString. What GDEDataManager returns for the record then
			// has the final say over each field.
			LoadFromSavedData(dataKey);
		}

		/// <summary>
		/// Replaces every backing field with GDEDataManager's value for _key and that field's key.
		/// The field's current value is supplied as the third argument. Setters are bypassed, so
		/// loading causes no SetInt/SetString writes back to the store.
		/// </summary>
		public override void LoadFromSavedData(string dataKey)
		{
			// _key is set here as well because this method can be called directly, not only
			// through LoadFromDict.
			_key = dataKey;
			_id = GDEDataManager.GetInt(_key, idKey, _id);
			_hp_name = GDEDataManager.GetString(_key, hp_nameKey, _hp_name);
			_hp_icon = GDEDataManager.GetString(_key, hp_iconKey, _hp_icon);
			_hp_value = GDEDataManager.GetString(_key, hp_valueKey, _hp_value);
			_dmg_name = GDEDataManager.GetString(_key, dmg_nameKey, _dmg_name);
			_dmg_icon = GDEDataManager.GetString(_key, dmg_iconKey, _dmg_icon);
			_dmg_value = GDEDataManager.GetString(_key, dmg_valueKey, _dmg_value);
			_atkspd_name = GDEDataManager.GetString(_key, atkspd_nameKey, _atkspd_name);
			_atkspd_icon = GDEDataManager.GetString(_key, atkspd_iconKey, _atkspd_icon);
			_atkspd_value = GDEDataManager.GetString(_key, atkspd_valueKey, _atkspd_value);
			_dps_name = GDEDataManager.GetString(_key, dps_nameKey, _dps_name);
			_dps_icon = GDEDataManager.GetString(_key, dps_iconKey, _dps_icon);
			_dps_value = GDEDataManager.GetString(_key, dps_valueKey, _dps_value);
			_atkrange_name = GDEDataManager.GetString(_key, atkrange_nameKey, _atkrange_name);
			_atkrange_icon = GDEDataManager.GetString(_key, atkrange_iconKey, _atkrange_icon);
			_atkrange_value = GDEDataManager.GetString(_key, atkrange_valueKey, _atkrange_value);
			_movspd_name = GDEDataManager.GetString(_key, movspd_nameKey, _movspd_name);
			_movspd_icon = GDEDataManager.GetString(_key, movspd_iconKey, _movspd_icon);
			_movspd_value = GDEDataManager.GetString(_key, movspd_valueKey, _movspd_value);
			_count_name = GDEDataManager.GetString(_key, count_nameKey, _count_name);
			_count_icon = GDEDataManager.GetString(_key, count_iconKey, _count_icon);
			_count_value = GDEDataManager.GetString(_key, count_valueKey, _count_value);
		}

		public GDEunitinfo_clientData ShallowClone()
		{
			// A fresh GUID string gives the copy its own record key. Writes made through the
			// copy's setters therefore go to a different record and leave the source record
			// untouched.
			string newKey = Guid.NewGuid().ToString();
			// The object initializer runs after the constructor, so each assignment goes through a
			// setter on the new object. A setter only stores when the value differs from the new
			// object's defaults (0 or null). For example, copying id 0 makes no SetInt call, but
			// copying hp_name "x" does call SetString under the copy's _key.
			GDEunitinfo_clientData newData = new GDEunitinfo_clientData(newKey)
			{
				id = this.id, 
				hp_name = this.hp_name, 
				hp_icon = this.hp_icon, 
				hp_value = this.hp_value, 
				dmg_name = this.dmg_name, 
				dmg_icon = this.dmg_icon, 
				dmg_value = this.dmg_value, 
				atkspd_name = this.atkspd_name, 
				atkspd_icon = this.atkspd_icon, 
				atkspd_value = this.atkspd_value, 
				dps_name = this.dps_name, 
				dps_icon = this.dps_icon, 
				dps_value = this.dps_value, 
				atkrange_name = this.atkrange_name, 
				atkrange_icon = this.atkrange_icon, 
				atkrange_value = this.atkrange_value, 
				movspd_name = this.movspd_name, 
				movspd_icon = this.movspd_icon, 
				movspd_value = this.movspd_value, 
				count_name = this.count_name, 
				count_icon = this.count_icon, 
				count_value = this.count_value, 
			};
			return newData;
		}

		/// <summary>
		/// C# strings are immutable, so sharing the same string instances between the copy and the
		/// source cannot let a change to one show up in the other.
		/// </summary>
		public GDEunitinfo_clientData DeepClone()
		{
			// We have no custom types, so our deep clone is the same as our shallow clone
			GDEunitinfo_clientData newData = this.ShallowClone();
			return newData;
		}

		/// <summary>
		/// The store is reset first, then the whole record dictionary is fetched and id is read
		/// from it. Reading before the reset would return the old value. The field is assigned
		/// directly rather than through the setter, so no SetInt write follows the reset.
		/// </summary>
		public void Reset_id()
		{
			GDEDataManager.ResetToDefault(_key, idKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetInt(idKey, out _id);
		}

		/// <summary>
		/// Like Reset_id, this reads the restored value from the dictionary returned by Get rather
		/// than through GetString, and assigns the backing field directly. Because TryGetString's
		/// out argument is always assigned, _hp_name is overwritten even if the key is absent from
		/// that dictionary.
		/// </summary>
		public void Reset_hp_name()
		{
			GDEDataManager.ResetToDefault(_key, hp_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(hp_nameKey, out _hp_name);
		}

		public void Reset_hp_icon()
		{
			GDEDataManager.ResetToDefault(_key, hp_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(hp_iconKey, out _hp_icon);
		}

		public void Reset_hp_value()
		{
			GDEDataManager.ResetToDefault(_key, hp_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(hp_valueKey, out _hp_value);
		}

		public void Reset_dmg_name()
		{
			GDEDataManager.ResetToDefault(_key, dmg_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dmg_nameKey, out _dmg_name);
		}

		public void Reset_dmg_icon()
		{
			GDEDataManager.ResetToDefault(_key, dmg_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dmg_iconKey, out _dmg_icon);
		}

		public void Reset_dmg_value()
		{
			GDEDataManager.ResetToDefault(_key, dmg_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dmg_valueKey, out _dmg_value);
		}

		public void Reset_atkspd_name()
		{
			GDEDataManager.ResetToDefault(_key, atkspd_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkspd_nameKey, out _atkspd_name);
		}

		public void Reset_atkspd_icon()
		{
			GDEDataManager.ResetToDefault(_key, atkspd_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkspd_iconKey, out _atkspd_icon);
		}

		/// <summary>
		/// Only the atkspd value field is reset here. The matching name and icon fields keep their
		/// current values, in memory and in the store.
		/// </summary>
		public void Reset_atkspd_value()
		{
			GDEDataManager.ResetToDefault(_key, atkspd_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkspd_valueKey, out _atkspd_value);
		}

		public void Reset_dps_name()
		{
			GDEDataManager.ResetToDefault(_key, dps_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dps_nameKey, out _dps_name);
		}

		public void Reset_dps_icon()
		{
			GDEDataManager.ResetToDefault(_key, dps_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dps_iconKey, out _dps_icon);
		}

		public void Reset_dps_value()
		{
			GDEDataManager.ResetToDefault(_key, dps_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(dps_valueKey, out _dps_value);
		}

		public void Reset_atkrange_name()
		{
			GDEDataManager.ResetToDefault(_key, atkrange_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkrange_nameKey, out _atkrange_name);
		}

		public void Reset_atkrange_icon()
		{
			GDEDataManager.ResetToDefault(_key, atkrange_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkrange_iconKey, out _atkrange_icon);
		}

		public void Reset_atkrange_value()
		{
			GDEDataManager.ResetToDefault(_key, atkrange_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(atkrange_valueKey, out _atkrange_value);
		}

		public void Reset_movspd_name()
		{
			GDEDataManager.ResetToDefault(_key, movspd_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(movspd_nameKey, out _movspd_name);
		}

		public void Reset_movspd_icon()
		{
			GDEDataManager.ResetToDefault(_key, movspd_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(movspd_iconKey, out _movspd_icon);
		}

		/// <summary>
		/// Each Reset method touches exactly one field key. Resetting a whole triple needs three
		/// calls, or ResetAll.
		/// </summary>
		public void Reset_movspd_value()
		{
			GDEDataManager.ResetToDefault(_key, movspd_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(movspd_valueKey, out _movspd_value);
		}

		public void Reset_count_name()
		{
			GDEDataManager.ResetToDefault(_key, count_nameKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(count_nameKey, out _count_name);
		}

		public void Reset_count_icon()
		{
			GDEDataManager.ResetToDefault(_key, count_iconKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(count_iconKey, out _count_icon);
		}

		/// <summary>
		/// The count_value reset closes the per-field reset methods. Each follows the same reset,
		/// Get, then read-back order and differs only in the key and backing field it uses.
		/// </summary>
		public void Reset_count_value()
		{
			GDEDataManager.ResetToDefault(_key, count_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			dict.TryGetString(count_valueKey, out _count_value);
		}

		/// <summary>
		/// Restores the defaults for all twenty-two field keys, with one ResetToDefault call per
		/// key, then refreshes the object in a single reload instead of twenty-two separate
		/// read-backs.
		/// </summary>
		public void ResetAll()
		{
			GDEDataManager.ResetToDefault(_key, idKey);
			GDEDataManager.ResetToDefault(_key, hp_nameKey);
			GDEDataManager.ResetToDefault(_key, hp_iconKey);
			GDEDataManager.ResetToDefault(_key, hp_valueKey);
			GDEDataManager.ResetToDefault(_key, dmg_nameKey);
			GDEDataManager.ResetToDefault(_key, dmg_iconKey);
			GDEDataManager.ResetToDefault(_key, dmg_valueKey);
			GDEDataManager.ResetToDefault(_key, atkspd_nameKey);
			GDEDataManager.ResetToDefault(_key, atkspd_iconKey);
			GDEDataManager.ResetToDefault(_key, atkspd_valueKey);
			GDEDataManager.ResetToDefault(_key, dps_nameKey);
			GDEDataManager.ResetToDefault(_key, dps_iconKey);
			GDEDataManager.ResetToDefault(_key, dps_valueKey);
			GDEDataManager.ResetToDefault(_key, atkrange_nameKey);
			GDEDataManager.ResetToDefault(_key, atkrange_iconKey);
			GDEDataManager.ResetToDefault(_key, atkrange_valueKey);
			GDEDataManager.ResetToDefault(_key, movspd_nameKey);
			GDEDataManager.ResetToDefault(_key, movspd_iconKey);
			GDEDataManager.ResetToDefault(_key, movspd_valueKey);
			GDEDataManager.ResetToDefault(_key, count_nameKey);
			GDEDataManager.ResetToDefault(_key, count_iconKey);
			GDEDataManager.ResetToDefault(_key, count_valueKey);
			Dictionary<string, object> dict;
			GDEDataManager.Get(_key, out dict);
			// Reloading through LoadFromDict reads every field from the fetched dictionary, then
			// overlays saved data via LoadFromSavedData. If Get leaves dict null, LoadFromDict's
			// null branch falls back to the saved-data pass alone.
			LoadFromDict(_key, dict);
		}
	} // End of Class

} // End of Namespace
