using game;

namespace tests
{
    // The units' entries of game.dat: the player's character, an enemy, and the knock-down script
    // a heavy crit injects (the items the player starts with are the world's entries).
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
            player.script = Script(Call("WaitEquipmentChanged", new Script_WaitEquipmentChanged()));

            var goblin = Add<ProtoUnit>("@unit/goblin");
            goblin.level = 1;
            goblin.max_health = 40;
            goblin.mass = 1;
            goblin.use_char_controller = 1;
            goblin.health_bar_position = 1.5f;
            goblin.bounds_coeff_guo = 1;
            goblin.default_weapon = Fists();
            goblin.flags.hide_health_bar = 1;

            // Down for a moment: the unit notes how many hits it had taken.
            var kd = Add<ConfStandaloneScript>("@script/knock_down");
            var hits = new Script_GetUnitHitCount();
            hits.target.type = EnumTargetType.SELF;
            hits.var.s = "KNOCKED_DOWN_AT_HIT";
            kd.nodes = Script(Call("GetUnitHitCount", hits));
        }

        static ProtoWeapon Fists()
        {
            var w = new ProtoWeapon();
            w.base_damage.min.Add(1);
            w.base_damage.max.Add(3);
            return w;
        }

        static ConfScriptCall Call(string func, IMetaStruct conf)
        {
            var c = new ConfScriptCall();
            c.func = func;
            c.conf = conf;
            return c;
        }

        static ConfScript Script(params ConfScriptCall[] calls)
        {
            var s = new ConfScript();
            s.reset();
            s.calls.AddRange(calls);
            return s;
        }
    }
}
