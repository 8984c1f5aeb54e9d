// Popup with the details of one item, opened from the slot that shows it.
using UnityEngine;

namespace game
{
    public class ItemInfoUI : UIWindow<ItemInfoUI>
    {
        public static readonly new string[] PREFABS = new string[] { "item_info" };

        /// <summary>
        /// The slot the popup was opened from.
        /// </summary>
        public GameObject source;
        public InventoryItem item;
        public Character player;
        public bool from_equipment;
        public bool can_drop;
        public bool item_owned;
        public bool align_to_left;
    }
}
