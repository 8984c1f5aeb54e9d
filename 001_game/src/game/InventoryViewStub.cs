// Inventory grid of a window: slot1..slotN under its path show the inventory's first N slots.
using UnityEngine;

namespace game
{
    public class InventoryViewStub
    {
        public delegate void OnFillItem(GameObject slot, InventoryItem item);

        public Inventory inv;
        public UIWindowBase root;
        /// <summary>
        /// Path of the grid in the window.
        /// </summary>
        public string path;

        public void SetActive(bool b)
        {
            root.GetChild(path).SetActive(b);
        }

        public void RefreshInventory(UIEventListener.VoidDelegate on_click, UIEventListener.VoidDelegate on_dbl)
        {
            for (int i = 0; i < inv.TOTAL_SLOTS; i++)
            {
                var slot = root.FindChild(path + "/slot" + (i + 1));
                if (slot == null)
                    break;
                var item = inv.GetSlot(i);
                root.FillItemInfo(slot, item, true);
                slot.AddComponentOnce<IdRef>().id = (uint)i;
                slot.AddComponentOnce<InventoryItemRef>().item = item;
                UIEventListener.Get(slot).onClick = on_click;
                UIEventListener.Get(slot).onDoubleClick = on_dbl;
            }
        }
    }
}
