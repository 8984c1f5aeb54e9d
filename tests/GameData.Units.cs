using game;
using static tests.TestGame;

namespace tests
{
    // The units' entries of game.dat: the player's character, an enemy, the friends a cheat hires,
    // and the knock-down script a heavy crit injects (the player's starting items are the world's).
    public partial class GameData
    {
        partial void Units()
        {
            var player = Add<ProtoUnit>("@unit/player");
            player.level = 1;
            player.max_health = 100;
            player.mass = 1;
            player.use_char_controller = 1;
            player.health_bar_position = 2;
            player.default_weapon = Fists();
            // Each frame the character notes in its memory how long it has been on the level.
            var time = new Script_GetTimeOnLevel();
            time.var.s = "TIME_ON_LEVEL";
            player.script = Script(Call("GetTimeOnLevel", time));
            // A slot for each kind of worn item; the items InitialData hands out name theirs.
            foreach (var slot in new[] { EnumEquipmentSlot.WEAPON, EnumEquipmentSlot.OFFHAND, EnumEquipmentSlot.MISC1, EnumEquipmentSlot.HELMET,
                EnumEquipmentSlot.BODY, EnumEquipmentSlot.GLOVES, EnumEquipmentSlot.PANTS, EnumEquipmentSlot.BOOTS, EnumEquipmentSlot.AMULET, EnumEquipmentSlot.RING })
                player.equipment_slots.Add(new ConfEquipmentSlot { name = slot });
            foreach (var e in entries)
                if (e is ProtoEquipment item)
                    item.equipment_slot = SlotOf(item.strid);

            var goblin = Add<ProtoUnit>("@unit/goblin");
            goblin.level = 1;
            goblin.max_health = 40;
            goblin.mass = 1;
            goblin.use_char_controller = 1;
            goblin.health_bar_position = 1.5f;
            goblin.bounds_coeff_guo = 1;
            goblin.default_weapon = Fists();
            goblin.flags.hide_health_bar = 1;

            // The friends the hire cheat brings (Cheats.Hire: "@unit/friend/<kind>").
            foreach (var kind in new[] { "melee", "archer", "wizard" }) {
                var friend = Add<ProtoUnit>("@unit/friend/" + kind);
                friend.level = 1;
                friend.max_health = 80;
                friend.mass = 1;
                friend.use_char_controller = 1;
                friend.health_bar_position = 2;
                friend.default_weapon = Fists();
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

        static ProtoWeapon Fists()
        {
            var w = new ProtoWeapon();
            w.base_damage.min.Add(1);
            w.base_damage.max.Add(3);
            return w;
        }
    }
}
