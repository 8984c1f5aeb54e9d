// On a slot: a click opens the item popup for the slot's item; onOpened sets the popup up.
using System;
using UnityEngine;

namespace game
{
    public class ItemInfoComponent : MonoBehaviour
    {
        public Action<ItemInfoUI> onOpened;

        void OnClick()
        {
            UI.CloseItemInfo();
            UI.Open<ItemInfoUI>(Setup);
        }

        void Setup(ItemInfoUI w)
        {
            w.source = gameObject;
            w.item = GetComponent<InventoryItemRef>().item;
            if (onOpened != null)
                onOpened(w);
        }

        /// <summary>
        /// An open popup of this slot takes the slot's current item.
        /// </summary>
        public void Refresh()
        {
            var w = UI.FindItemInfo();
            if (w != null && w.source == gameObject)
                Setup(w);
        }
    }
}
