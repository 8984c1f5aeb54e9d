using UnityEngine;
using System.Collections.Generic;

namespace game {

public partial class G
{
    /// <summary>
    /// Config id of the player character's unit proto.
    /// </summary>
    public static readonly string PLAYER_UNIT = "@unit/player";
    public static readonly string UNIT_PREFAB = "units/unit";

    public Character player;
    public List<Unit> units = new List<Unit>();
    public List<Projectile> projectiles = new List<Projectile>();
    public AttacksIntentions attacks_intentions = new AttacksIntentions();

    partial void StartUnits()
    {
        player = NewPlayer(G.conf.Get<ProtoUnit>(G.conf.ValidID(PLAYER_UNIT)));
    }

    partial void UpdateUnits()
    {
        attacks_intentions.Update();
    }

    /// <summary>
    /// A unit of the given kind made from its proto, on a pooled unit object when one is free (the
    /// unit prefab carries the body controller and animator Init needs); it is not yet in the
    /// world.
    /// </summary>
    public T NewUnit<T>(ProtoUnit proto) where T : Unit
    {
        var u = Entity.Reuse<T>(UNIT_PREFAB);
        u.Init(proto);
        return u;
    }

    /// <summary>
    /// Makes the player's character from its proto, dresses it from the player's data (GAMEITEM
    /// items are worn when a slot takes them, the ability gems of the SKILL, BUFF and SPELL lists
    /// go to its abilities, the rest go to the bag); EnterLocation stands it at the location's
    /// player spawn.
    /// </summary>
    public Character NewPlayer(ProtoUnit proto)
    {
        var ch = NewUnit<Character>(proto);
        ch.gameObject.name = "player";
        ch.InitChest();
        ch.party = EnumParty.PLAYER;

        ch.xp.ForceLevel(data.world.player.level);
        var items = data.world.collections.items;
        for (int i = 0; i < items.Count; ++i) {
            if (items[i].player_id != data.world.player.id) {
                continue;
            }
            var item = InventoryItem.Load(items[i]);
            if (items[i].list == (uint)EnumItemList.GAMEITEM && ch.equipment.FindSlot(item.proto.equipment_slot) != null) {
                ch.equipment.Equip(item);
            } else if (items[i].list == (uint)EnumItemList.SKILL || items[i].list == (uint)EnumItemList.BUFF || items[i].list == (uint)EnumItemList.SPELL) {
                ch.abilities.Wear(item);
            } else {
                ch.inventory.Add(item);
            }
        }
        ch.combat.Refresh();
        ch.combat.SetHPPercent(1);

        ch.RegisterInWorld(true);
        Debug.Log("Player " + proto.strid + " created, level " + ch.xp.level + ", weapon " + (ch.combat.weapon == null ? "none" : ch.combat.weapon.strid));
        return ch;
    }
}

}
