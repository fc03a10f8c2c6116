/*
 * Looks up gear names and icons by gear id. Initialize fills them from the gear client records,
 * and Get returns a shared invalid entry for unknown ids.
 */
using Data;
using GameDataEditor;

namespace Common.Gear
{
    public class GearStaticData : ItemStaticData<GearStaticData>
    {
        private static GearStaticData invalidGearStaticData = new GearStaticData("gear_name_invalid", "gear_icon_invalid");

        /// <summary>
        /// Private, so entries come only from Initialize or the invalid entry.
        /// </summary>
        private GearStaticData(string nameKey, string iconName) : base(nameKey, iconName)
        {
        }

        public static GearStaticData Get(int id)
        {
            return Get(id, invalidGearStaticData);
        }

        public static void Initialize()
        {
            Initialize(GDEDataManager.GetAllItems<GDEgear_clientData>(), gear => gear.id,
                gear => new GearStaticData(gear.name_key, gear.icon));
        }
    }
}
