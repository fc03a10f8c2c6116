using System;
using System.Collections.Generic;
using UnityEngine;

namespace Data
{
    /// <summary>
    /// Static data of one kind of item (unit, currency, chest, gear, shop entry): its name key and
    /// icon, kept by id in a map of that kind that the kind's Initialize() fills from its records.
    /// </summary>
    public abstract class ItemStaticData<T> where T : ItemStaticData<T>
    {
        protected static Dictionary<int, T> idToData = new Dictionary<int, T>();

        private string nameKey;
        private string iconName;

        public string NameKey { get { return nameKey; } }

        public Sprite Icon { get { return GetSprite(iconName); } }

        protected ItemStaticData(string nameKey, string iconName)
        {
            this.nameKey = nameKey;
            this.iconName = iconName;
        }

        protected static Sprite GetSprite(string spriteName)
        {
            if (null == GameDataSprites.Instance)
            {
                DebugHelper.LogError("Invalid GameDataSprites.");
                return null;
            }
            return GameDataSprites.Instance.Get(spriteName);
        }

        /// <summary>
        /// The entry of an unknown id is the shared invalid entry.
        /// </summary>
        protected static T Get(int id, T invalidData)
        {
            T data;
            if (idToData.TryGetValue(id, out data))
                return data;

            DebugHelper.LogError(null, "Invalid {0} id {1}", typeof(T).Name, id);
            return invalidData;
        }

        /// <summary>
        /// Refills the map; on a duplicate id the first record wins.
        /// </summary>
        protected static void Initialize<TRecord>(List<TRecord> records, Func<TRecord, int> getId, Func<TRecord, T> create)
        {
            idToData.Clear();
            foreach (TRecord record in records)
            {
                int id = getId(record);
                DebugHelper.Assert(null, !idToData.ContainsKey(id), "Duplicate {0} id {1}", typeof(T).Name, id);
                if (idToData.ContainsKey(id))
                    continue;

                idToData.Add(id, create(record));
            }
        }
    }
}
