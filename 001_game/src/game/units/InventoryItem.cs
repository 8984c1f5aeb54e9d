using System.Collections.Generic;
using game;

// One stack of items in a slot (inventory, equipment, loot). A value type: copies are independent
// and a slot is written back after a change. The files in namespace game see it through the global
// alias in Aliases.cs; JobsView and TapjoyOfferwall name it as temp.InventoryItem.
namespace temp {

public struct InventoryItem
{
    /// <summary>
    /// An item id holds its list code times this offset plus the slot number (see Uid).
    /// </summary>
    public const uint ITEM_LIST_CODE_OFFSET = 1000000;

    public uint id;
    public ProtoItem proto;
    public uint amount;
    public int level;
    public int loot_level;
    public int extra_value_1;
    public int extra_value_2;
    public Sockets affix_sockets;

    /// <summary>
    /// The config object the item was made from, handed back with G.conf.Release when the slot is
    /// cleared.
    /// </summary>
    public ProtoItem conf { get { return proto; } }
    /// <summary>
    /// The same proto, read as a stock (resource) kind, e.g. as ProtoSpecialStock.
    /// </summary>
    public ProtoItem stock { get { return proto; } }

    public bool IsEmpty()
    {
        return proto == null || amount == 0;
    }

    public bool IsValid()
    {
        return !IsEmpty();
    }

    public bool CategoryIs(EnumEquipmentCategory c)
    {
        return proto != null && proto.categories.IndexOf(c) >= 0;
    }

    /// <summary>
    /// Abilities the item grants (ability gems list them by proto id).
    /// </summary>
    public HList<ProtoAbility> EnumAbilities()
    {
        var abs = new HList<ProtoAbility>();
        var gem = proto as ProtoGem;
        if (gem != null) {
            for (int i = 0; i < gem.abilities.Count; ++i) {
                abs.Add(G.conf.Get<ProtoAbility>(gem.abilities[i]));
            }
        }
        return abs;
    }

    public static uint Uid(EnumItemList list, int n)
    {
        return (uint)list * ITEM_LIST_CODE_OFFSET + (uint)n;
    }

    public static InventoryItem Make(uint proto_id, uint amount)
    {
        var item = new InventoryItem();
        item.proto = G.conf.Find<ProtoItem>(proto_id);
        item.amount = amount;
        item.affix_sockets = new Sockets(item.proto == null ? 0 : item.proto.affix_sockets.Count);
        return item;
    }

    public static InventoryItem Load(DataItem d)
    {
        var item = Make(d.proto_id, d.amount);
        item.id = d.id;
        item.level = (int)d.level;
        item.loot_level = (int)d.loot_level;
        item.extra_value_1 = d.extra_value_1;
        item.extra_value_2 = d.extra_value_2;
        for (int i = 0; d.affix_ids != null && i < d.affix_ids.Count && i < item.affix_sockets.Capacity; ++i) {
            item.affix_sockets[i] = new ItemSocket(d.affix_ids[i], d.affix_levels[i], d.affix_values[i]);
        }
        return item;
    }

    public DataItem ToData()
    {
        var d = new DataItem();
        d.id = id;
        d.proto_id = proto == null ? 0 : proto.id;
        d.amount = amount;
        d.level = (uint)level;
        d.loot_level = (uint)loot_level;
        d.extra_value_1 = extra_value_1;
        d.extra_value_2 = extra_value_2;
        d.affix_ids = new List<uint>();
        d.affix_levels = new List<uint>();
        d.affix_values = new List<float>();
        for (int i = 0; affix_sockets != null && i < affix_sockets.Capacity; ++i) {
            d.affix_ids.Add(affix_sockets[i].affix_id);
            d.affix_levels.Add(affix_sockets[i].level);
            d.affix_values.Add(affix_sockets[i].value);
        }
        return d;
    }

    public DataItem Save(EnumItemList list, int n)
    {
        var d = ToData();
        d.id = Uid(list, n);
        d.list = (uint)list;
        return d;
    }

    /// <summary>
    /// The variation applies when it names no category or one of the item's categories.
    /// </summary>
    public static bool ItemMatchedAffixVariation(ProtoItem item, ConfAffixInCategory variation)
    {
        if (variation.categories.Count == 0) {
            return true;
        }
        for (int i = 0; i < item.categories.Count; ++i) {
            if (variation.categories.IndexOf(item.categories[i]) >= 0) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A fixed number of affix sockets, one per socket of the proto; every index below Capacity
    /// holds a socket (possibly empty).
    /// </summary>
    public class Sockets
    {
        ItemSocket[] items;

        public Sockets(int n)
        {
            items = new ItemSocket[n];
        }

        public int Capacity { get { return items.Length; } }

        public ItemSocket this[int i] {
            get { return items[i]; }
            set { items[i] = value; }
        }
    }
}

/// <summary>
/// Name kept for the callers that alias it; an item that stacks is an InventoryItem with an
/// amount.
/// </summary>
public class Stackable
{
}

}
