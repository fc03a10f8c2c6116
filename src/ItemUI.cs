/*
 * Fills one item slot in the UI with an icon, a localized name, quantity text, a rarity banner and
 * label, and a bonus banner. SetItem branches on the item's type to choose which static data
 * supplies the icon and name key. SetShopItem uses shop static data when it exists and otherwise
 * falls back to SetItem. Quantity text goes to both the legacy Text and the TextMeshPro label
 * whenever each is assigned. Item holds the last item given to SetItem, so MultiplyQuantity can
 * redraw that item's quantity scaled; it stays null until SetItem runs with a non-null item.
 */
using Data;
using UI.RewardsCenter;
using UI.Shop;
using Common.Gear;
using CommonMessages;
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ItemUI : MonoBehaviour
{
    /// <summary>
    /// Written only by SetItem; SetShopItem's shop branch leaves it unchanged, and MultiplyQuantity
    /// does nothing while it is null.
    /// </summary>
    [HideInInspector]
    public Item Item;
    /// <summary>
    /// Supplies per-rarity tint colors and label keys; SetRarity looks up both by rarity.
    /// </summary>
    [SerializeField] private UI.Shop.ChestRewardsData chestRewardsData;
    [SerializeField] private GameObject bonusBanner;
    [SerializeField] private Image RarityBanner;
    [SerializeField] private Image itemIcon;
    [SerializeField] private LELocalize itemName;

    [SerializeField] private Sprite xpSprite;

    [SerializeField] private Text itemQty;
    [SerializeField] private TextMeshProUGUI RarityText;
    [SerializeField] private TextMeshProUGUI itemQtyTextMeshProUgui;

    /// <summary>
    /// Name key used for Xp items, paired with xpSprite.
    /// </summary>
    [SerializeField] private string xpNameKey;

    public NotificationBadgeUI NotificationBadgeUI;
    public QuestIndicatorUI QuestIndicatorUI;

    public void SetShopItem(int shopItemId, Item item)
    {
        // A shop entry shows its own icon and name with a blank quantity; only when no entry is
        // found does the plain item path run.
        var shopItemSd = ShopStaticData.Get(shopItemId);
        if (shopItemSd != null)
        {
            if (itemIcon != null)
            {
                itemIcon.sprite = shopItemSd.Icon;
            }

            if (itemQty != null)
            {
                itemQty.text = "";
            }

            if (null != itemQtyTextMeshProUgui)
            {
                itemQtyTextMeshProUgui.text = "";
            }

            if (itemName != null)
            {
                itemName.localized_string_key = shopItemSd.NameKey;
                itemName.UpdateLocString();
            }

        }
        else
        {
            SetItem(item);
        }
    }

    private void SetQuantity(int quantity, bool showQtyDesc = false, bool showQty = true)
    {
        SetQuantity(quantity, Color.white, showQtyDesc, showQty);
    }

    private void SetQuantity(int quantity, Color color, bool showQtyDesc = false, bool showQty = true)
    {
        // Blank for zero, negative or hidden quantities; for example 5 gives "5" and 0 gives "".
        string quantityText = quantity > 0 && showQty ? quantity.ToString() : "";
        // The description wraps only a visible number, injected under the key "quantity".
        if (showQtyDesc && !string.IsNullOrEmpty(quantityText))
        {
            var itemDesc = LEManager.Get(LEKeys.text_quest_item_qty_desc);
            quantityText = StringInjectExtension.Inject(itemDesc, new System.Collections.Hashtable
            {
                {"quantity" , quantityText}
            });
        }
        if (itemQty != null)
        {
            itemQty.text = quantityText;
            itemQty.color = color;
        }

        if (null != itemQtyTextMeshProUgui)
        {
            itemQtyTextMeshProUgui.text = quantityText;
            itemQtyTextMeshProUgui.color = color;
        }

        if (null != itemIcon)
        {
            // The icon hides only at exactly 0, so a negative quantity keeps it visible with blank
            // text.
            itemIcon.gameObject.SetActive(quantity != 0);
        }
    }

    private void SetRarity(ItemRarity rarity)
    {
        if (RarityBanner != null)
        {
            RarityBanner.color = chestRewardsData.RarityTintColor[rarity];
        }

        if (RarityText != null)
        {
            // Common and Any rarities get no label text.
            if (rarity == ItemRarity.Common || rarity == ItemRarity.Any)
            {
                RarityText.text = "";
            }
            else
            {
                RarityText.text = LEManager.Get(chestRewardsData.RarityTextKey[rarity]);
            }
        }
    }

    public void MultiplyQuantity(int multiplier)
    {
        if (Item != null)
        {
            // Scales the stored base quantity, so repeated calls do not compound; for example
            // ItemQty 3 with multiplier 2 shows "6" in green.
            SetQuantity(multiplier * Item.ItemQty, Color.green);
        }
    }

    public void SetItem(Item item, bool showQty = true)
    {
        // A null item only hides the icon; the name, quantity text, banners and Item keep their
        // previous values.
        if (item == null)
        {
            itemIcon.gameObject.SetActive(false);
            return;
        }

    
        if (bonusBanner != null)
        {
            // Shown only when ItemMultiplier is greater than 1.
            bonusBanner.SetActive(item.ItemMultiplier > 1);
        }

        Item = item;
        itemIcon.gameObject.SetActive(true);

        // Rarity is applied for every item, but a type with no branch below keeps the previous
        // icon, name and quantity.
        SetRarity(item.ItemRarity);
        if (item.ItemType == ItemType.Currency)
        { 
            var currencySd = CurrencyStaticData.Get(item.ItemId);

            if (itemIcon != null)
            {
                itemIcon.sprite = currencySd.Icon;
            }

            // Currency is the only branch that passes showQty through; the other branches ignore
            // it.
            SetQuantity(item.ItemQty, showQty: showQty);

            if (itemName != null)
            {
                itemName.localized_string_key = currencySd.NameKey;
                itemName.UpdateLocString();
            }
        }
        else if (item.ItemType == ItemType.Unit)
        {
            var unitSd = UnitStaticData.Get(item.ItemId);
            if (itemIcon != null)
            {
                itemIcon.sprite = unitSd.Portrait;
            }

            SetQuantity(item.ItemQty);

            if (itemName != null)
            {
                itemName.localized_string_key = unitSd.NameKey;
                itemName.UpdateLocString();
            }
        }
        else if (item.ItemType == ItemType.Chest)
        {
            var chestSd = ChestStaticData.Get(item.ItemId);
            if (itemIcon != null)
            {
                itemIcon.sprite = chestSd.Icon;
            }
            // Chests always display 1 whatever ItemQty holds, which also keeps the icon active.
            SetQuantity(1);

            if(itemName != null)
            {
                itemName.localized_string_key = chestSd.NameKey;
                itemName.UpdateLocString();
            }
        }
        else if(item.ItemType == ItemType.Xp)
        {
             if (itemIcon != null)
            {
                itemIcon.sprite = xpSprite;
            }
            SetQuantity(item.ItemQty);

            if(itemName != null)
            {
                itemName.localized_string_key = xpNameKey;
                itemName.UpdateLocString();
            }
        }
        else if(item.ItemType == ItemType.Gear)
        {
            var gearSd = GearStaticData.Get(item.ItemId);
             if (itemIcon != null)
            {
                itemIcon.sprite = gearSd.Icon;
            }
            // Gear hides the number, but passing 1 rather than 0 keeps the icon visible.
            SetQuantity(1, false, false);
            if (itemName != null)
            {
                itemName.localized_string_key = gearSd.NameKey;
                itemName.UpdateLocString();
            }
        }
    }
}
