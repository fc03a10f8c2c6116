/*
 * Looks up currency name keys and icons by currency id. The entries are built from the currency
 * client records by Initialize.
 */
using GameDataEditor;

namespace Data
{
    public class CurrencyStaticData : ItemStaticData<CurrencyStaticData>
    {
        /// <summary>
        /// For any unknown id, Get logs an error and returns this entry.
        /// </summary>
        private static CurrencyStaticData invalidCurrencyStaticData = new CurrencyStaticData("currency_name_invalid", "currency_icon_invalid");

        private CurrencyStaticData(string nameKey, string iconName) : base(nameKey, iconName)
        {
        }

        public static CurrencyStaticData Get(int id)
        {
            return Get(id, invalidCurrencyStaticData);
        }

        public static void Initialize()
        {
            // idToData is static in each closed generic type, so currency entries stay separate
            // from chest or gear entries.
            Initialize(GDEDataManager.GetAllItems<GDEcurrency_clientData>(), currency => currency.id,
                currency => new CurrencyStaticData(currency.name_key, currency.icon));
        }
    }
}
