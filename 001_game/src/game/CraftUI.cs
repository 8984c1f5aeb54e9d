// The craft window, where items are upgraded.
namespace game
{
    public class CraftUI : UIWindow<CraftUI>
    {
        public static readonly new string[] PREFABS = new string[] { "craft_window" };

        /// <summary>
        /// Only items that go in an equipment slot are upgraded here.
        /// </summary>
        public bool CanUpgradeItemHere(InventoryItem item)
        {
            return !item.IsEmpty() && item.proto.equipment_slot != EnumEquipmentSlot.NONE;
        }
    }
}
