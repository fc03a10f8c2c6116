/*
 * Turns single values, one-dimensional lists and two-dimensional lists of primitives, Unity vector
 * and color types, IGDEData objects and Unity assets into string-keyed dictionaries. Each
 * ToGDEDict overload builds a dictionary holding the value under fieldName and the type name under
 * "_gdeType_" plus fieldName. List overloads also store "_gdeIsList_" plus fieldName set to 1 or
 * 2, the list depth. The ToDictValue overloads convert one element. List overloads call them for
 * each item, so single and list fields encode elements the same way. Embedded data and assets are
 * stored as references from SchemaName, Key, GetKeyList, GetPath and GetPathList, not as copies.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using GameDataEditor;

namespace GameDataEditor{
	/// <summary>
	/// Static extension methods only, with no state, so the order of calls does not matter. Every
	/// ToGDEDict result is a new dictionary, so callers may change it freely.
	/// </summary>
	public static class ToGDEDictExtensions{
		// Primitives
		public static object ToDictValue(this bool variable){
			// Primitives are returned as they are, boxed as object, so list builders can put them
			// in a List<object> next to the nested dictionaries that vector and color types
			// produce.
			return variable;
		}

		public static Dictionary<string, object> ToGDEDict(this bool variable, string fieldName){
			// The type key is the prefix joined directly to the field name, with no separator. For
			// true and "alive" the result is {"_gdeType_alive": "Bool", "alive": true}, because
			// the enum's ToString gives the member name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Bool.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this int variable){
			return variable;
		}
		
		public static Dictionary<string, object> ToGDEDict(this int variable, string fieldName){
			// Same shape as the bool overload. The value 7 for field "hp" gives {"_gdeType_hp":
			// "Int", "hp": 7}.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Int.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this float variable){
			return variable;
		}
		
		public static Dictionary<string, object> ToGDEDict(this float variable, string fieldName){
			// Same shape, with the float boxed unchanged and the type name taken from
			// BasicFieldType.Float.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Float.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this string variable){
			// A null string is returned as null. Unlike the embedded data overload, it is not
			// replaced by an empty string.
			return variable;
		}
		
		public static Dictionary<string, object> ToGDEDict(this string variable, string fieldName){
			// The value stays a plain string and the type entry is BasicFieldType.String's name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.String.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		// Unity Types
		public static object ToDictValue(this Vector2 variable){
			// Vector2 is split into a nested dictionary keyed by component name, so the stored
			// form does not rely on Unity's own types. (1.5, -2) becomes {"x": 1.5, "y": -2}.
			return new Dictionary<string, object>(){
				{"x", variable.x},
				{"y", variable.y}
			};
		}

		public static Dictionary<string, object> ToGDEDict(this Vector2 variable, string fieldName){
			// The field value is the nested component dictionary from ToDictValue, not the Vector2
			// itself. For (1, 2) and field "pos": {"_gdeType_pos": "Vector2", "pos": {"x": 1, "y":
			// 2}}.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector2.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this Vector3 variable){
			// Same layout as Vector2 with a third "z" entry.
			return new Dictionary<string, object>(){
				{"x", variable.x},
				{"y", variable.y},
				{"z", variable.z}
			};
		}

		public static Dictionary<string, object> ToGDEDict(this Vector3 variable, string fieldName){
			// Wraps the three-component dictionary with the Vector3 type entry.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector3.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this Vector4 variable){
			// Four components, keyed "x", "y", "z", "w".
			return new Dictionary<string, object>(){
				{"x", variable.x},
				{"y", variable.y},
				{"z", variable.z},
				{"w", variable.w},
			};
		}

		public static Dictionary<string, object> ToGDEDict(this Vector4 variable, string fieldName){
			// Wraps the four-component dictionary with the Vector4 type entry.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector4.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		public static object ToDictValue(this Color variable){
			// Color channels are keyed "r", "g", "b", "a" rather than x, y, z, w, so anything
			// reading them back must use these names.
			return new Dictionary<string, object>(){
				{"r", variable.r},
				{"g", variable.g},
				{"b", variable.b},
				{"a", variable.a},
			};
		}
		
		public static Dictionary<string, object> ToGDEDict(this Color variable, string fieldName){
			// Wraps the channel dictionary with the Color type entry.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Color.ToString()},
				{fieldName, variable.ToDictValue()}
			};
			
			return gdeDict;
		}

		// Embedded Data
		public static object ToDictValue<T>(this T variable) where T : IGDEData{
			// An object is stored only as its Key string, not as its fields. Empty string is the
			// result when there is no object.
			string key = string.Empty;

			// A null reference gives the empty key instead of throwing when Key is read.
			if(variable != null){
				key = variable.Key;
			}

			return key;
		}

		public static Dictionary<string, object> ToGDEDict<T>(this T variable, string fieldName) where T : IGDEData{
			// Unlike the primitive overloads, the type entry is not a BasicFieldType name. It
			// comes from the object's SchemaName, so the stored type is the object's own schema.
			// The value is only the key from ToDictValue.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{fieldName, variable.ToDictValue()},
				{string.Format("{0}{1}", "_gdeType_", fieldName), variable.SchemaName()}
			};

			return gdeDict;
		}

		// Asset
		public static Dictionary<string, object> ToGDEDict(this GameObject variable, string fieldName){
			// Assets are stored as the path string from GetPath, with the
			// BasicFieldType.GameObject name as the type.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.GameObject.ToString()},
				{fieldName, variable.GetPath()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this Texture2D variable, string fieldName){
			// Same asset pattern: the value is the path from GetPath, with the Texture2D type
			// name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Texture2D.ToString()},
				{fieldName, variable.GetPath()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this Material variable, string fieldName){
			// Same asset pattern, with the Material type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Material.ToString()},
				{fieldName, variable.GetPath()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this AudioClip variable, string fieldName){
			// Same asset pattern, with the AudioClip type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.AudioClip.ToString()},
				{fieldName, variable.GetPath()}
			};

			return gdeDict;
		}

		//-----------------
		// 1 Dimension List
		//-----------------
		// Primitives
		public static Dictionary<string, object> ToGDEDict(this List<bool> variable, string fieldName){
			// The list flag 1 marks a one-dimensional list. The type entry still names the element
			// type, not a list type.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Bool.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			// Each element is boxed into a List<object>, so the stored list has the same element
			// type whatever the source type.
			List<object> valueList = new List<object>();
		
			// A null list is stored as an empty list, so the field key is present either way. For
			// null and "flags", "flags" maps to an empty list and the list flag is still 1.
			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					// Each element goes through the same ToDictValue as a single bool field, so
					// single and list fields encode items the same way.
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			// The value entry is added after the loop finishes. Its key differs from both prefixed
			// keys, so Add does not collide.
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<int> variable, string fieldName){
			// Same one-dimensional pattern for ints. {3, 5} for "hp" gives "_gdeIsList_hp": 1 and
			// "hp": [3, 5].
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Int.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};
			
			List<object> valueList = new List<object>();
		
			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<float> variable, string fieldName){
			// Same pattern for floats. Each item is boxed unchanged.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Float.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<string> variable, string fieldName){
			// Same pattern for strings. A null item stays null inside the list.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.String.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		//Unity Types
		public static Dictionary<string, object> ToGDEDict(this List<Vector2> variable, string fieldName){
			// Each Vector2 becomes its own {"x", "y"} dictionary, so the stored value is a list of
			// dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector2.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					// For [(1, 2), (3, 4)] this yields [{"x": 1, "y": 2}, {"x": 3, "y": 4}].
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<Vector3> variable, string fieldName){
			// Same as the Vector2 list, with three-component dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector3.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<Vector4> variable, string fieldName){
			// Same pattern, with four-component dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector4.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<Color> variable, string fieldName){
			// Same pattern. Each Color becomes an "r", "g", "b", "a" dictionary.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Color.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1}
			};

			List<object> valueList = new List<object>();

			if(variable != null){
				for(int i = 0; i < variable.Count; i++){
					valueList.Add(variable[i].ToDictValue());
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		// Embedded Data
		public static Dictionary<string, object> ToGDEDict<T>(this List<T> variable, string fieldName) where T : IGDEData{
			// The type entry comes from SchemaName on the list, and the values are whatever
			// GetKeyList returns for it. There is no local null check or per-item ToDictValue loop
			// here.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), variable.SchemaName()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1},
				{fieldName, variable.GetKeyList()}
			};

			return gdeDict;
		}

		// Asset
		public static Dictionary<string, object> ToGDEDict(this List<GameObject> variable, string fieldName){
			// Paths come from GetPathList on the whole list. Unlike the primitive list builders,
			// there is no null check or per-item loop here.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.GameObject.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1},
				{fieldName, variable.GetPathList()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<Texture2D> variable, string fieldName){
			// Same as the GameObject list, with the Texture2D type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Texture2D.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1},
				{fieldName, variable.GetPathList()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<Material> variable, string fieldName){
			// Same as the GameObject list, with the Material type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Material.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1},
				{fieldName, variable.GetPathList()}
			};

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<AudioClip> variable, string fieldName){
			// Same as the GameObject list, with the AudioClip type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.AudioClip.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 1},
				{fieldName, variable.GetPathList()}
			};

			return gdeDict;
		}

		//-----------------
		// 2 Dimensions List
		//-----------------
		// Primitives
		public static Dictionary<string, object> ToGDEDict(this List<List<bool>> variable, string fieldName){
			// The list flag 2 marks a list of lists, and the type entry still names only the
			// innermost element type.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Bool.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			// The result is a list of List<object> rows, one row for each inner list of the input.
			List<List<object>> valueList = new List<List<object>>();
		
			// A null outer list is stored as an empty outer list.
			if(variable != null){
				foreach(List<bool> list in variable){
					List<object> subList = new List<object>();
		
					// A null inner list becomes an empty row rather than being skipped. This keeps
					// row indices the same as the input: [null, [true]] becomes [[], [true]].
					if(list != null){
						foreach(bool subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					// Each row is added even when empty, so the number of rows always equals the
					// input's outer count.
					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<List<int>> variable, string fieldName){
			// Same two-level pattern for ints. [[1, 2], [3]] is stored as [[1, 2], [3]] with
			// "_gdeIsList_" plus the field name set to 2.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Int.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<int> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(int subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}
					
					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<List<float>> variable, string fieldName){
			// Same two-level pattern for floats.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Float.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<float> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(float subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<List<string>> variable, string fieldName){
			// Same two-level pattern for strings. A null string inside a row stays null.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.String.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<string> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(string subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		// Unity Types
		public static Dictionary<string, object> ToGDEDict(this List<List<Vector2>> variable, string fieldName){
			// Same two-level pattern, where each Vector2 in a row becomes an {"x", "y"}
			// dictionary.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector2.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<Vector2> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(Vector2 subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<List<Vector3>> variable, string fieldName){
			// Same two-level pattern with Vector3 component dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector3.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<Vector3> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(Vector3 subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		public static Dictionary<string, object> ToGDEDict(this List<List<Vector4>> variable, string fieldName){
			// Same two-level pattern with Vector4 component dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Vector4.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<Vector4> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(Vector4 subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<List<Color>> variable, string fieldName){
			// Same two-level pattern with Color channel dictionaries.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Color.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};
		
			List<List<object>> valueList = new List<List<object>>();

			if(variable != null){
				foreach(List<Color> list in variable){
					List<object> subList = new List<object>();
		
					if(list != null){
						foreach(Color subValue in list){
							subList.Add(subValue.ToDictValue());
						}
					}

					valueList.Add(subList);
				}
			}
			
			gdeDict.Add(fieldName, valueList);
			return gdeDict;
		}
		
		// Embedded Data
		public static Dictionary<string, object> ToGDEDict<T>(this List<List<T>> variable, string fieldName) where T : IGDEData{
			// The type comes from SchemaName on the nested list, as in the one-dimensional
			// embedded overload.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), variable.SchemaName()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			// Only a non-null list is passed to GetKeyList.
			if(variable != null){
				gdeDict.Add(fieldName, variable.GetKeyList());
			}
			else{
				// A null input is stored as an empty List<List<object>>, so the field key is still
				// present, as in the primitive two-level builders.
				gdeDict.Add(fieldName, new List<List<object>>());
			}

			return gdeDict;
		}

		// Asset
		public static Dictionary<string, object> ToGDEDict(this List<List<GameObject>> variable, string fieldName){
			// Two-level asset lists delegate row conversion to GetPathList, with the same null
			// handling as the embedded version.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.GameObject.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			// Only a non-null list reaches GetPathList. Null becomes an empty nested list.
			if(variable != null){
				gdeDict.Add(fieldName, variable.GetPathList());
			}
			else{
				gdeDict.Add(fieldName, new List<List<object>>());
			}

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<List<Texture2D>> variable, string fieldName){
			// Same as the GameObject nested list, with the Texture2D type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Texture2D.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			if(variable != null){
				gdeDict.Add(fieldName, variable.GetPathList());
			}
			else{
				gdeDict.Add(fieldName, new List<List<object>>());
			}

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<List<Material>> variable, string fieldName){
			// Same as the GameObject nested list, with the Material type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.Material.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			if(variable != null){
				gdeDict.Add(fieldName, variable.GetPathList());
			}
			else{
				gdeDict.Add(fieldName, new List<List<object>>());
			}

			return gdeDict;
		}

		public static Dictionary<string, object> ToGDEDict(this List<List<AudioClip>> variable, string fieldName){
			// Same as the GameObject nested list, with the AudioClip type name.
			Dictionary<string, object> gdeDict = new Dictionary<string, object>(){
				{string.Format("{0}{1}", "_gdeType_", fieldName), BasicFieldType.AudioClip.ToString()},
				{string.Format("{0}{1}", "_gdeIsList_", fieldName), 2}
			};

			if(variable != null){
				gdeDict.Add(fieldName, variable.GetPathList());
			}
			else{
				gdeDict.Add(fieldName, new List<List<object>>());
			}

			return gdeDict;
		}
	}
}
