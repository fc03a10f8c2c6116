using SkinMessages;

namespace UI.Service
{
    /// <summary>
    /// A skin piece the player owns, known by the player's own skin id, and the slot it goes in.
    /// </summary>
    public class SkinModelData
    {
        public SkinModelData(SkinInventoryItem item)
        {
            UserSkinId = item.UserSkinId;
            SlotType = item.SkinSlot;
        }

        public string UserSkinId { get; private set; }
        public SkinSlotType SlotType { get; private set; }
    }
}
