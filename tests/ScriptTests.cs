using System.Reflection;
using bhl;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // Scripts given as data, run by a unit's AI on its GameObject through the functions G registers at start.
    [Collection("Engine")]
    public class ScriptTests
    {
        // AddBoosterIconTemp shows its icon from init, stays RUNNING, and takes it away in deinit.
        [Fact]
        public void ScriptCallsFunctionWithItsSettingsThroughInitExecuteDeinit()
        {
            StartGame();
            var player = G.self.player;
            var conf = new Script_AddBoosterIconTemp();
            conf.name = "shield";
            var root = player.ai.Add(Script(Call("AddBoosterIconTemp", conf)));
            Engine.Run(5);
            Assert.NotNull(player.booster_icons.Find("shield"));
            Assert.Equal(BHS.RUNNING, root.status);

            player.ai.Remove(root);
            Assert.Null(player.booster_icons.Find("shield"));
            Assert.Empty(Engine.exceptions);
        }

        // WaitEquipmentChanged holds the script until the equipment changes; then the next call runs
        // and the script ends with SUCCESS.
        [Fact]
        public void RunningNodeStaysUntilItSucceeds()
        {
            StartGame();
            var player = G.self.player;
            var done = new Script_AddBoosterIcon();
            done.name = "done";
            BHS result = BHS.NONE;
            player.ai.AddUnique(Script(Call("WaitEquipmentChanged"), Call("AddBoosterIcon", done)),
                false, delegate(BHS st) { result = st; });
            Engine.Run(5);
            Assert.Null(player.booster_icons.Find("done"));
            Assert.Equal(BHS.NONE, result);

            player.equipment.Clear();
            Engine.Run(1);
            Assert.NotNull(player.booster_icons.Find("done"));
            Assert.Equal(BHS.SUCCESS, result);
            Assert.Empty(Engine.exceptions);
        }

        // GetCharacterName writes the player's name into the agent's memory; SetCharacterName reads it.
        [Fact]
        public void NextNodeReadsWhatANodeWroteToMemory()
        {
            StartGame();
            G.self.player.name = "Bob";
            var other = G.self.NewPlayer(G.conf.Get<ProtoUnit>(G.conf.ValidID(G.PLAYER_UNIT)));
            other.name = "Ann";
            var get = new Script_GetCharacterName();
            get.target.type = EnumTargetType.PLAYER;
            get.var.s = "name";
            var set = new Script_SetCharacterName();
            set.target.type = EnumTargetType.SELF;
            set.var.s = "name";
            other.ai.Add(Script(Call("GetCharacterName", get), Call("SetCharacterName", set)));
            Engine.Run(2);
            Assert.Equal("Bob", other.name);
            Assert.Equal("Bob", (string)other.memory.Get(new VarName("name")));
            Assert.Empty(Engine.exceptions);
        }

        // A function whose node class does not exist is not registered.
        [Fact]
        public void BindNodeRefusesMissingNodeClass()
        {
            var globs = new GlobalScope();
            var bind = typeof(BHL_AutoBindings).GetMethod("BindNode", BindingFlags.NonPublic | BindingFlags.Static);
            var e = Assert.Throws<TargetInvocationException>(() =>
                bind.Invoke(null, new object[] { globs, "Nope", "Script_IsHealingNow", "Node_Script_Nope", false }));
            Assert.Contains("game.Node_Script_Nope", e.InnerException.Message);
            Assert.Null(globs.resolve("Nope"));
        }
    }
}
