using UnityEngine;
using System.Collections.Generic;

namespace game {

public enum InventoryEventType
{
    ADDED,
    STACKED,
    REMOVED,
    UPGRADE_SLOTS,
}

public struct InventoryEvent
{
    public InventoryEventType type;
    public InventoryItem item;
    public int slot;
    /// <summary>
    /// Free argument of whoever raised the change; 1 asks listeners for an immediate sync.
    /// </summary>
    public int user_arg;
}

/// <summary>
/// A unit's bag: a fixed number of slots, of which the first open_slots are usable; more open in
/// steps by upgrades. Stock items (gold...) stack in one slot.
/// </summary>
public class Inventory : EntityComponent, IReusable
{
    public delegate void OnChangeCb(InventoryEvent e);
    public OnChangeCb OnChange;

    public delegate bool Filter(InventoryItem item);

    /// <summary>
    /// Copy filter that leaves special stocks (items running a pickup script) behind.
    /// </summary>
    public static bool SkipSpecials(InventoryItem item)
    {
        return !(item.proto is ProtoSpecialStock);
    }

    /// <summary>
    /// A slot address; raw addresses a slot whether it is open or not.
    /// </summary>
    public struct Index
    {
        public int n;
        public bool raw;

        public Index(int n, bool raw = false)
        {
            this.n = n;
            this.raw = raw;
        }
    }

    InventoryItem[] items = new InventoryItem[0];
    public int open_slots { get; private set; }
    int init_slots;
    public int upgrade_step { get; private set; }
    public string upgrade_conf { get; private set; }

    public int TOTAL_SLOTS { get { return items.Length; } }

    public void Init(int open_slots, int total_slots, int upgrade_step, string upgrade_conf)
    {
        items = new InventoryItem[total_slots];
        this.open_slots = open_slots;
        init_slots = open_slots;
        this.upgrade_step = upgrade_step;
        this.upgrade_conf = upgrade_conf;
    }

    public void Purge()
    {
        OnChange = null;
    }

    public override void OnRelease()
    {
        items = new InventoryItem[0];
        OnChange = null;
    }

    public InventoryItem GetSlot(int n)
    {
        return items[n];
    }

    public void SetItem(Index idx, InventoryItem item)
    {
        items[idx.n] = item;
    }

    /// <summary>
    /// Stacks onto a slot holding the same proto when it is a stock, else takes the first empty open
    /// slot. Returns false when the bag is full.
    /// </summary>
    public bool Add(InventoryItem item)
    {
        if (item.proto is ProtoResource || item.proto is ProtoSpecialStock) {
            for (int i = 0; i < open_slots; ++i) {
                if (items[i].proto == item.proto) {
                    items[i].amount += item.amount;
                    Fire(InventoryEventType.STACKED, item, i);
                    return true;
                }
            }
        }
        for (int i = 0; i < open_slots; ++i) {
            if (items[i].IsEmpty()) {
                items[i] = item;
                Fire(InventoryEventType.ADDED, item, i);
                return true;
            }
        }
        return false;
    }

    public InventoryItem Remove(int n)
    {
        var item = items[n];
        items[n] = new InventoryItem();
        Fire(InventoryEventType.REMOVED, item, n);
        return item;
    }

    public uint GetTotalAmount(uint proto_id)
    {
        uint total = 0;
        for (int i = 0; i < items.Length; ++i) {
            if (items[i].proto != null && items[i].proto.id == proto_id) {
                total += items[i].amount;
            }
        }
        return total;
    }

    public void CopyFrom(Inventory o, Filter filter = null)
    {
        items = new InventoryItem[o.items.Length];
        for (int i = 0; i < items.Length; ++i) {
            if (filter == null || filter(o.items[i])) {
                items[i] = o.items[i];
            }
        }
        open_slots = o.open_slots;
        init_slots = o.init_slots;
        upgrade_step = o.upgrade_step;
        upgrade_conf = o.upgrade_conf;
    }

    public bool CanUpgradeSlots()
    {
        return open_slots < items.Length;
    }

    public void UpgradeSlots()
    {
        if (!CanUpgradeSlots()) {
            return;
        }
        open_slots = System.Math.Min(open_slots + upgrade_step, items.Length);
        Fire(InventoryEventType.UPGRADE_SLOTS, new InventoryItem(), -1);
    }

    /// <summary>
    /// Price of the next upgrade: the upgrade config lists one price per step already taken.
    /// </summary>
    public uint GetUpgradeCost()
    {
        var conf = G.conf.Get<ConfInventoryUpgrade>(G.conf.ValidID(upgrade_conf));
        int done = upgrade_step == 0 ? 0 : (open_slots - init_slots) / upgrade_step;
        return conf.prices[System.Math.Min(done, conf.prices.Count - 1)];
    }

    void Fire(InventoryEventType type, InventoryItem item, int slot)
    {
        if (OnChange != null) {
            var e = new InventoryEvent();
            e.type = type;
            e.item = item;
            e.slot = slot;
            OnChange(e);
        }
    }
}

}
