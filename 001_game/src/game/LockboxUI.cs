// Window that opens an item lockbox from the inventory.
using System.Collections.Generic;
using UnityEngine;

namespace game
{
    public class LockboxUI : LockboxWindow<LockboxUI>
    {
        public static readonly new string[] PREFABS = new string[] { "lockbox_window" };
    }

    /// <summary>
    /// Shows the rewards of the lockbox in slot inventory_index of inventory (slot1, slot2 ...);
    /// its open button puts them in the bag in place of the box and records the box's
    /// OPEN_LOCKBOX limit. A bag without a free slot for each reward (the box's own counts) keeps the
    /// box.
    /// </summary>
    public class LockboxWindow<T> : UIWindow<T> where T : UIWindowBase
    {
        public Inventory inventory;
        public int inventory_index;

        InventoryItem box;
        List<InventoryItem> rewards;

        void Start()
        {
            box = inventory.GetSlot(inventory_index);
            rewards = LockboxRewards.Get(ref box);
            for (int i = 0; FindChild("slot" + (i + 1)) != null; i++)
                FillItemInfo(GetChild("slot" + (i + 1)), i < rewards.Count ? rewards[i] : new InventoryItem(), true);
            MakeButton("open_btn", OnOpen);
        }

        void OnOpen(GameObject btn)
        {
            int free = 1;
            for (int i = 0; i < inventory.open_slots; i++)
                if (inventory.GetSlot(i).IsEmpty())
                    free++;
            if (free < rewards.Count)
                return;
            inventory.Remove(inventory_index);
            for (int i = 0; i < rewards.Count; i++)
                inventory.Add(rewards[i]);
            Limits.Add(GameExtensions.AsId(EnumLimit.OPEN_LOCKBOX, (uint)box.extra_value_1), 1);
            CloseSelf();
        }
    }
}
