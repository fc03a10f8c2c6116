using GearMessages;

namespace UI.Service
{
    /// <summary>
    /// A gear piece the player owns, and the slot it goes in.
    /// </summary>
    public class GearModelData
    {
        public GearModelData(GearInventoryItem item)
        {
            GearId = item.GearId;
            SlotType = item.GearSlot;
        }

        public int GearId { get; private set; }
        public GearSlotType SlotType { get; private set; }
    }
}
