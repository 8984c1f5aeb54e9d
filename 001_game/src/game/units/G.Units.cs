using UnityEngine;
using System.Collections.Generic;

namespace game {

public partial class G
{
    /// <summary>
    /// Config id of the player character's unit proto.
    /// </summary>
    public static readonly string PLAYER_UNIT = "@unit/player";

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
    /// Makes the player's character from its proto, dresses it from the initial data's items
    /// (GAMEITEM worn, the rest in the bag), and stands it in the entered location.
    /// </summary>
    public Character NewPlayer(ProtoUnit proto)
    {
        var go = Entity.NewGameObject();
        go.name = "player";
        go.AddComponent<CharacterController>();
        go.AddComponent<Animator>();
        var ch = go.AddComponent<Character>();
        ch.Init(proto);
        ch.party = EnumParty.PLAYER;

        var w = InitialData.MakeDefault().world;
        ch.xp.ForceLevel(w.player.level);
        for (int i = 0; i < w.collections.items.Count; ++i) {
            var d = w.collections.items[i];
            var item = InventoryItem.Load(d);
            if (d.list == (uint)EnumItemList.GAMEITEM) {
                ch.equipment.Equip(item);
            } else if (d.list == (uint)EnumItemList.INVENTORY) {
                ch.inventory.Add(item);
            }
        }
        ch.combat.Refresh();
        ch.combat.SetHPPercent(1);

        if (curr_loc != null) {
            var spawn = curr_loc.gameObject.FindChild("player_spawn");
            ch.SetSpawnPos(spawn != null ? spawn.transform.position : curr_loc.transform.position, Quaternion.identity, false);
        }
        ch.RegisterInWorld(true);
        return ch;
    }
}

}
