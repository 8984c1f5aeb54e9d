// Dragged copy of an equipped item: dropped on the inventory it unequips the item.
using UnityEngine;

namespace game
{
    public class DragDropEquipmentItem : DragDropInGameItem
    {
        public bool can_drop;

        /// <summary>
        /// The slot the copy was made from: its sibling of the same name, found before the copy
        /// leaves the slot's parent.
        /// </summary>
        protected override GameObject GetOrigSlot()
        {
            GameObject orig = null;
            if (transform.parent != null)
                foreach (Transform t in transform.parent)
                    if (t != transform && t.name == name)
                        orig = t.gameObject;
            return orig;
        }

        protected override void UpdateItemOnRelease(GameObject original, GameObject surface)
        {
            if (can_drop && surface != null && surface == inventorySurf)
                player.equipment.UnequipToInventory(original.GetComponent<InventoryItemRef>().item);
        }
    }
}
