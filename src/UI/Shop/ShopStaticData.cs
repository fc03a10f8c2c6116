using Data;
using GameDataEditor;

namespace UI.Shop
{
    /// <summary>
    /// A shop entry: its title key and icon, from the shop category records.
    /// </summary>
    public class ShopStaticData : ItemStaticData<ShopStaticData>
    {
        private ShopStaticData(string nameKey, string iconName) : base(nameKey, iconName)
        {
        }

        /// <summary>
        /// Null for an id that is not a shop entry.
        /// </summary>
        public static ShopStaticData Get(int id)
        {
            ShopStaticData data;
            idToData.TryGetValue(id, out data);
            return data;
        }

        public static void Initialize()
        {
            Initialize(GDEDataManager.GetAllItems<GDEshop_category_clientData>(), shop => shop.id,
                shop => new ShopStaticData(shop.title_key, shop.icon));
        }
    }
}
