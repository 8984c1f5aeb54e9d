using game;
using static tests.TestGame;

namespace tests
{
    // The units' entries of game.dat: the player's character and its bag upgrade, an enemy, the
    // friends a cheat hires, and the knock-down script a heavy crit injects (the player's starting
    // items are the world's).
    public partial class GameData
    {
        partial void Units()
        {
            var player = Unit("@unit/player", 100, 2);
            // Each frame the character notes in its memory how long it has been on the level.
            var time = new Script_GetTimeOnLevel();
            time.var.s = "TIME_ON_LEVEL";
            player.script = Script(Call("GetTimeOnLevel", time));
            // The player walks the plain ground (tag 0), so the arena fence (its own tag) stops it;
            // a unit that names no tags walks every tag.
            player.nav_tags.Add(EnumNavTag.NONE);
            // A slot for each kind of worn item; every wearable item names its own.
            foreach (var slot in new[] { EnumEquipmentSlot.WEAPON, EnumEquipmentSlot.OFFHAND, EnumEquipmentSlot.MISC1, EnumEquipmentSlot.HELMET,
                EnumEquipmentSlot.BODY, EnumEquipmentSlot.GLOVES, EnumEquipmentSlot.PANTS, EnumEquipmentSlot.BOOTS, EnumEquipmentSlot.AMULET, EnumEquipmentSlot.RING })
                player.equipment_slots.Add(new ConfEquipmentSlot { name = slot });
            foreach (var e in entries)
                if (e is ProtoEquipment item)
                    item.equipment_slot = SlotOf(item.strid);

            // Each upgrade of the bag (Unit.InitInventory) costs 30 gems.
            Add<ConfInventoryUpgrade>("@config/inventory_upgrade/player").prices.Add(30);

            var goblin = Unit("@unit/goblin", 40, 1.5f);
            goblin.bounds_coeff_guo = 1;
            goblin.flags.hide_health_bar = 1;

            // The friends the hire cheat brings (Cheats.Hire: "@unit/friend/<kind>").
            foreach (var kind in new[] { "melee", "archer", "wizard" }) {
                var friend = Unit("@unit/friend/" + kind, 80, 2);
                friend.equipment_slots.Add(new ConfEquipmentSlot { name = EnumEquipmentSlot.WEAPON });
            }

            // Down for a moment: the unit notes how many hits it had taken.
            var kd = Add<ConfStandaloneScript>("@script/knock_down");
            var hits = new Script_GetUnitHitCount();
            hits.target.type = EnumTargetType.SELF;
            hits.var.s = "KNOCKED_DOWN_AT_HIT";
            kd.nodes = Script(Call("GetUnitHitCount", hits));
        }

        // Weapons go in the hand, shields and quivers in the off hand, a focus sphere beside it, the
        // rest where their name says (".../helmet_1": HELMET).
        static EnumEquipmentSlot SlotOf(string strid)
        {
            if (strid.Contains("/weapon/"))
                return EnumEquipmentSlot.WEAPON;
            if (strid.Contains("/shield") || strid.Contains("/quiver/"))
                return EnumEquipmentSlot.OFFHAND;
            if (strid.Contains("/focus/"))
                return EnumEquipmentSlot.MISC1;
            System.Enum.TryParse(strid.Substring(strid.LastIndexOf('/') + 1).Split('_')[0], true, out EnumEquipmentSlot slot);
            return slot;
        }

        // A level 1 unit of mass 1 on a character controller, fighting with its fists.
        ProtoUnit Unit(string strid, float max_health, float health_bar_position)
        {
            var u = Add<ProtoUnit>(strid);
            u.level = 1;
            u.max_health = max_health;
            u.mass = 1;
            u.use_char_controller = 1;
            u.health_bar_position = health_bar_position;
            u.default_weapon = Fists();
            return u;
        }

        static ProtoWeapon Fists()
        {
            var w = new ProtoWeapon();
            w.base_damage.min.Add(1);
            w.base_damage.max.Add(3);
            return w;
        }
    }
}
