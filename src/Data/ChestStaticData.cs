/*
 * Looks up chest name keys and icons by chest id. The entries are built from the chest client
 * records, and an unknown id gets the shared invalid entry.
 */
using GameDataEditor;

namespace Data
{
    public class ChestStaticData : ItemStaticData<ChestStaticData>
    {
        private static ChestStaticData invalidChestStaticData = new ChestStaticData("chest_name_invalid", "chest_icon_invalid");

        private ChestStaticData(string nameKey, string iconName) : base(nameKey, iconName)
        {
        }

        public static ChestStaticData Get(int id)
        {
            return Get(id, invalidChestStaticData);
        }

        public static void Initialize()
        {
            // The map is cleared first, so another call replaces every chest entry; a duplicate id
            // keeps its first record.
            Initialize(GDEDataManager.GetAllItems<GDEchest_clientData>(), chest => chest.id,
                chest => new ChestStaticData(chest.name_key, chest.icon));
        }
    }
}
