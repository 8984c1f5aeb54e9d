using System.Collections.Generic;
using System.IO;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // The world on a game started as the host does: the start location, the map, arenas, the new
    // player's data, ability rewards and zone difficulty, and world patches.
    [Collection("Engine")]
    public class WorldTests
    {
        static int Tagged(G g, uint tag)
        {
            int n = 0;
            foreach (var node in g.grid_graph.nodes)
                if (node.Tag == tag)
                    n++;
            return n;
        }

        [Fact]
        public void StartEntersTownWithItsArenaAndLeavesForALevel()
        {
            var g = StartGame();
            var town = g.curr_loc;
            // An unknown id is refused before the town is left.
            Assert.ThrowsAny<System.Exception>(() => g.EnterLocation(Configs.ID("@location/none"), 1));
            Assert.Same(town, g.curr_loc);
            Assert.Equal(Configs.ID(Settings.START_LOCATION), g.curr_loc_id);
            Assert.Equal(Settings.START_LOCATION, g.curr_loc.proto.strid);
            Assert.Equal(1u, g.curr_loc.level);
            Assert.True(g.IsInTown());
            Assert.Equal("Town", g.curr_loc.GetScreenName());
            Assert.Equal(1, g.curr_loc.arenas_total);
            Assert.Equal("square", g.curr_loc.active_arena.transform.name);
            Assert.True(g.curr_loc.active_arena.WalkableAreaIsRestricted());
            Assert.Equal(1, g.arena_num);

            g.EnterLocation(Configs.ID("@location/fields/01_farmlands/a_level_01"), 3);
            Engine.Step();
            Assert.True(town == null);
            Assert.False(g.IsInTown());
            Assert.Equal("fields", g.curr_loc.GetScreenName());
            Assert.Equal(3u, g.curr_loc.level);
            Assert.Equal("arena_1", g.curr_loc.active_arena.transform.name);
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void NavigatorOpensTheMapAndRecommendsByStars()
        {
            var g = StartGame();
            Assert.Equal(2, g.regions.Count);
            Assert.Single(g.gates);
            Assert.Equal(4, g.dungeons.Count);

            var farmlands = (Dungeon)WorldNavigator.FindDungeonForLocation(Configs.ID("@location/fields/01_farmlands/a_level_02"));
            Assert.Equal("@location/fields/01_farmlands", farmlands.proto.strid);
            Assert.Same(farmlands, WorldNavigator.GetInfo(Configs.ID("@location/fields/01_farmlands/a_level_02")).dungeon);
            var meadows = (Dungeon)WorldNavigator.FindDungeon(Configs.ID("@location/fields/02_meadows"));
            var gate = g.gates[0];

            // Three visible dungeons of three stars each; only the first is open.
            var ci = WorldNavigator.CalculateCompletion();
            Assert.Equal(9, ci.stars_total);
            Assert.Equal(0, ci.stars_collected);
            Assert.Equal(1, ci.locations_unlocked);
            Assert.Same(farmlands, WorldNavigator.RecommendDungeon(true));
            Assert.False(ci.CanEnter(WorldNavigator.FindTreasureSearchDungeonForRegion(Configs.ID("@region/forest"))));

            // Two stars open the meadows and the treasure cave; the gate waits for the meadows.
            farmlands.difficults_done = 2;
            ci = WorldNavigator.CalculateCompletion();
            Assert.Equal(2, ci.stars_collected);
            Assert.Equal(2, ci.locations_unlocked);
            Assert.Same(meadows, WorldNavigator.RecommendDungeon(true));
            Assert.Same(farmlands, WorldNavigator.RecommendDungeon(true, true));
            Assert.True(ci.CanEnter(WorldNavigator.FindTreasureSearchDungeonForRegion(Configs.ID("@region/forest"))));
            Assert.Null(WorldNavigator.RecommendGate());

            meadows.difficults_done = 5;
            ci = WorldNavigator.CalculateCompletion();
            Assert.Equal(5, ci.stars_collected);
            Assert.Same(gate, WorldNavigator.RecommendGate());
            Assert.True(ci.CanOpenForFree(gate));
            // The highest level done: the meadows' third difficulty.
            Assert.Equal(7, PlayerPowerCalculator.GetSavedMaxDungeonDifficulty());
        }

        [Fact]
        public void ArenaRestrictionTagsBoundaryAndUnrestrictionGivesOldTagsBack()
        {
            var g = StartGame();
            var arena = g.curr_loc.active_arena;
            int boundary = Tagged(g, 4);
            Assert.True(boundary > 0 && boundary < g.grid_graph.nodes.Length);
            var node = System.Array.Find(g.grid_graph.nodes, n => n.Tag == 4);

            arena.UnrestrictWalkableArea();
            Assert.False(arena.WalkableAreaIsRestricted());
            Assert.Equal(0, Tagged(g, 4));

            // A node tagged before keeps its tag through a restriction and gets it back after.
            node.Tag = 2;
            arena.RestrictWalkableArea();
            Assert.Equal(4u, node.Tag);
            Assert.Equal(boundary, Tagged(g, 4));
            arena.UnrestrictWalkableArea();
            Assert.Equal(2u, node.Tag);
        }

        // The fence closes the view: the player (who walks the plain ground, not the fence's tag) finds
        // a path inside it and none out past any side, until the location is left.
        [Fact]
        public void ArenaFenceKeepsPathsInsideTheView()
        {
            var g = StartGame();
            var p = g.player;
            var from = p.transform.position;
            Assert.False(p.seeker.StartPath(from, from + new Vector3(10, 0, 5)).error);
            var outside = new[] { new Vector3(0, 0, 45), new Vector3(0, 0, -30), new Vector3(-45, 0, 0), new Vector3(45, 0, 0) };
            foreach (var o in outside)
                Assert.True(p.seeker.StartPath(from, from + o).error);
            g.LeaveLocation("leave");
            foreach (var o in outside)
                Assert.False(p.seeker.StartPath(from, from + o).error);
        }

        [Fact]
        public void MakeDefaultGivesPlayerOneTheSwordAndSixGems()
        {
            StartGame();
            var d = InitialData.MakeDefault();
            Assert.Equal(1u, d.world.player.id);
            Assert.Equal(1u, d.world.player.level);
            var items = d.world.collections.items;
            Assert.Equal(7, items.Count);
            Assert.Equal(Configs.ID("@item/weapon/sword/old_sword/1"), items[0].proto_id);
            Assert.Equal((uint)EnumItemList.GAMEITEM, items[0].list);
            // Each gem has its own slot in its list, so no two share an id.
            var lists = new[] { EnumItemList.SKILL, EnumItemList.BUFF, EnumItemList.BUFF, EnumItemList.SPELL, EnumItemList.SPELL, EnumItemList.SPELL };
            var slots = new[] { 1, 1, 2, 1, 2, 3 };
            for (int i = 1; i < 7; i++)
            {
                Assert.Equal((uint)lists[i - 1], items[i].list);
                Assert.Equal(temp.InventoryItem.Uid(lists[i - 1], slots[i - 1]), items[i].id);
                Assert.Equal(1u, items[i].player_id);
            }
            // The start location has no set of its own, so it gets the default one.
            Assert.Equal(items.Count, InitialData.MakeSetForLocation().world.collections.items.Count);
        }

        [Fact]
        public void AbilityRewardsAndZoneDifficultyComeFromTheirConfigs()
        {
            var g = StartGame();
            var l2a = new Location2Ability();
            uint farmlands = Configs.ID("@location/fields/01_farmlands");
            var reward = l2a.GetLocationAbilityLockbox(farmlands);
            Assert.Equal(3, reward.all.Count);
            string[][] picks = { new[] { "reckless_strike", "explosive_dash" }, new[] { "critical_shot", "strike_fear" }, new[] { "fireball", "magic_missile" } };
            for (int i = 0; i < 3; i++)
                Assert.Contains(reward.all[i].one_of[0].proto_id, new[] { Configs.ID(GemId(picks[i][0])), Configs.ID(GemId(picks[i][1])) });
            Assert.Empty(l2a.GetLocationAbilityLockbox(Configs.ID(Settings.START_LOCATION)).all);
            Assert.Equal(farmlands, l2a.FindLocationByAbilityId(Configs.ID(GemId("magic_missile"))));
            Assert.Equal(Configs.ID(GemId("strike_fear")), l2a.FindMoreQualityVersion(G.conf.Get<ProtoGem>(GemId("critical_shot"))));
            Assert.Equal(0u, l2a.FindMoreQualityVersion(G.conf.Get<ProtoGem>(GemId("strike_fear"))));

            // A zone level is compared with the player's: the new player is level 1, and a zone of level 1
            // normal. With the sword tweaked to hit 10 times harder than bare fists (real level 14.3,
            // nominal 16.7) a zone above is hard, at it normal, below easy.
            g.player_power.BeginCalc();
            Assert.Equal(1f, g.player_power.GetNominalLevel(), 3);
            g.player_power.EndCalc();
            var lca = new LocationComplexityAnalizer();
            lca.GetDifficulty(1);
            Assert.Equal("normal", lca.avg_difficulty.title);
            g.player.combat.damage_tweak.Tweak(20f / 4.5f - 1, false);
            g.player_power.BeginCalc();
            Assert.Equal(15, (int)g.player_power.GetAvgLevelForDifficultyGuess());
            g.player_power.EndCalc();
            lca.GetDifficulty(100);
            Assert.Equal("hard", lca.avg_difficulty.title);
            lca.GetDifficulty(15);
            Assert.Equal("normal", lca.avg_difficulty.title);
            lca.GetDifficulty(2);
            Assert.Equal("easy", lca.avg_difficulty.title);
            Assert.Equal(12u, LocationComplexityAnalizer.GetLocationNominalLevel(10));
        }

        static string GemId(string name) { return "@item/gem/_abil/" + name + "/" + name + "_A"; }

        // A patch of the player's level turns the saved world of level 1 into the one of level 7.
        [Fact]
        public void XDiffPatchTurnsOneWorldIntoTheOther()
        {
            var a = new DataWorld();
            a.player.id = 1;
            a.player.level = 1;
            var b = (DataWorld)a.clone();
            b.player.level = 7;
            byte[] ba = Bytes(a), bb = Bytes(b);
            int same = 0;
            while (ba[same] == bb[same])
                same++;

            var patch = new MemoryStream();
            var w = new BinaryWriter(patch);
            w.Write((int)Adler32.Compute(0, ba, 0, ba.Length));
            w.Write(ba.Length);
            w.Write((byte)2); w.Write(0); w.Write(same);             // copy the common start
            w.Write((byte)3); w.Write(bb.Length - same);               // insert the rest
            w.Write(bb, same, bb.Length - same);
            byte[] p = patch.ToArray();

            byte[] result = new byte[0];
            int len = 0;
            Assert.Equal(0, XDiff.Bpatch(ba, ba.Length, p, p.Length, ref result, ref len));
            var c = new DataWorld();
            Assert.Equal(MetaIoError.OK, c.read(new JsonDataReader(result[..len])));
            Assert.Equal(7u, c.player.level);

            // The patch fits only its own base.
            Assert.Equal(-2, XDiff.Bpatch(bb, bb.Length, p, p.Length, ref result, ref len));
            Assert.Equal(-1, XDiff.Bpatch(ba, ba.Length, p, 4, ref result, ref len));
        }

        static byte[] Bytes(DataWorld d)
        {
            var w = new JsonDataWriter();
            Assert.Equal(MetaIoError.OK, d.write(w));
            return w.GetBytes();
        }
    }
}
