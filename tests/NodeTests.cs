/*
 * Runs the game's script functions as behaviour tree nodes on the player of a started game. Each
 * test builds a node's settings as data, adds the calls as a script to the unit's AI, and checks
 * the returned status, the unit's memory or the game state the node changed. Nodes pass values to
 * each other through named memory variables, and Mem reads a getter's result back.
 * Engine.exceptions is checked to catch failures raised inside ticks.
 */
using System.Collections.Generic;
using bhl;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // The script functions, one group each, run through the unit's AI on the
    // player of a started game with their settings given as data.
    [Collection("Engine")]
    public class NodeTests
    {
        /// <summary>
        /// Returns the player character, the unit every test runs its nodes on.
        /// </summary>
        static Character StartGame()
        {
            return TestGame.StartGame().player;
        }

        /// <summary>
        /// Adds the calls as one script of the unit and ticks it once; the script's root (its
        /// status says how it went; the next frames tick it on).
        /// </summary>
        static BehaviorTreeNode Run(Unit u, params ConfScriptCall[] calls)
        {
            // The calls form one script and run in order, so later calls see memory written by
            // earlier ones.
            var script = new ConfScript { calls = new List<ConfScriptCall>(calls) };
            return u.ai.Add(script, true);
        }

        static BHS Status(Unit u, string func, IMetaStruct conf)
        {
            // Status after the first tick: finished nodes give SUCCESS or FAILURE, and waiting
            // ones give RUNNING.
            return Run(u, Call(func, conf)).status;
        }

        static ConfVarName Var(string name)
        {
            return new ConfVarName { s = name };
        }

        static game.DynVal Mem(Unit u, string name)
        {
            return u.memory.Get(new VarName(name));
        }

        /// <summary>
        /// Targets the unit that runs the script.
        /// </summary>
        static ConfTarget Self = new ConfTarget { type = EnumTargetType.SELF };

        [Fact]
        public void AttackIntentionCoversTheUnitUntilItsTimeIsOver()
        {
            var p = StartGame();
            // The circle's centre is 1 unit away, inside its radius of 2, so the player is
            // covered.
            p.memory.Set(new VarName("at"), p.transform.position + new Vector3(1, 0, 0));
            Assert.Equal(BHS.FAILURE, Status(p, "IsUnitUnderAttackIntention", new Script_IsUnitUnderAttackIntention()));
            Assert.Equal(BHS.SUCCESS, Status(p, "AddAttackIntentionCircle",
                new Script_AddAttackIntentionCircle { party = EnumParty.QUERY_SELF, pos_var = Var("at"), radius = 2, ttl = 0.5f }));
            Assert.Equal(BHS.SUCCESS, Status(p, "IsUnitUnderAttackIntention", new Script_IsUnitUnderAttackIntention()));
            // 60 engine steps are enough for the 0.5 second ttl to run out, after which the circle
            // no longer covers the player.
            for (int i = 0; i < 60; i++)
                Engine.Step();
            Assert.Equal(BHS.FAILURE, Status(p, "IsUnitUnderAttackIntention", new Script_IsUnitUnderAttackIntention()));
        }

        // Ways out of an announced attack circle and off an arrow's path, within the view.
        [Fact]
        public void AvoidPositionsLeaveTheAttackAndTheArrowsPath()
        {
            var p = StartGame();
            var at = p.transform.position;
            p.memory.Set(new VarName("at"), at);
            Status(p, "AddAttackIntentionCircle", new Script_AddAttackIntentionCircle { party = EnumParty.QUERY_SELF, pos_var = Var("at"), radius = 2, ttl = 5 });
            Assert.Equal(BHS.SUCCESS, Status(p, "GetAttacksIntentionsAvoidPos", new Script_GetAttacksIntentionsAvoidPos { var = Var("away"), min_step = 3, max_step = 4 }));
            // The circle has radius 2 around the player, so the avoid position must lie more than
            // 2 from its centre.
            Assert.True(((Vector3)Mem(p, "away") - at).magnitude > 2);

            // The arrow flies from 10 units on one side of the player to 10 on the other, straight
            // through the player's position, and targets the player's party.
            var arrow = new GameObject("arrow").AddComponent<Projectile>();
            arrow.conf = new Script_ProjectileFire { target = new ConfTarget { party = p.party } };
            arrow.transform.position = at - new Vector3(10, 0, 0);
            arrow.dest = at + new Vector3(10, 0, 0);
            Assert.Equal(BHS.SUCCESS, Status(p, "GetProjectilesAvoidPos", new Script_GetProjectilesAvoidPos { var = Var("off"), min_step = 3, max_step = 4 }));
            // The chosen spot must be off the path by the node's own hit test.
            Assert.False(Node_Script_GetProjectilesAvoidPos.IsProjectileHitPos(arrow, (Vector3)Mem(p, "off"), p.party));
        }

        [Fact]
        public void HealthPercentIsSetAndRead()
        {
            var p = StartGame();
            Assert.Equal(BHS.SUCCESS, Status(p, "SetUnitHPPercent", new Script_SetUnitHPPercent { target = Self, value = 0.5f }));
            Status(p, "GetUnitHPPercent", new Script_GetUnitHPPercent { target = Self, var = Var("hp") });
            Status(p, "GetUnitHPMax", new Script_GetUnitHPMax { target = Self, var = Var("max") });
            // HP set to half of HP_MAX reads back as 0.5, compared to two decimals.
            Assert.Equal(0.5f, (float)Mem(p, "hp"), 2);
            Assert.Equal(p.combat.HP_MAX, (uint)Mem(p, "max"));
        }

        [Fact]
        public void HealingIsSwitchedOffAndOn()
        {
            var p = StartGame();
            Status(p, "DisableUnitHealing", new Script_DisableUnitHealing { target = Self, disable = 1 });
            Assert.True(p.abilities.healing_disabled);
            Status(p, "DisableUnitHealing", new Script_DisableUnitHealing { target = Self, disable = 0 });
            Assert.False(p.abilities.healing_disabled);
            // Nothing is healing right after start, so the check fails.
            Assert.Equal(BHS.FAILURE, Status(p, "IsHealingNow", new Script_IsHealingNow()));
        }

        [Fact]
        public void CharacterNameAndLevelGoThroughMemory()
        {
            var p = StartGame();
            p.memory.Set(new VarName("nick"), "Hero");
            // The name comes from the nick variable and the getter writes it into back. Level 7 is
            // forced, then read into lvl.
            Run(p, Call("SetCharacterName", new Script_SetCharacterName { target = Self, var = Var("nick") }),
                Call("GetCharacterName", new Script_GetCharacterName { target = Self, var = Var("back") }),
                Call("ForceCharacterLevel", new Script_ForceCharacterLevel { target = Self, level = 7 }),
                Call("GetCharacterLevel", new Script_GetCharacterLevel { target = Self, var = Var("lvl") }));
            Assert.Equal("Hero", p.name);
            Assert.Equal("Hero", (string)Mem(p, "back"));
            Assert.Equal(7u, (uint)Mem(p, "lvl"));
        }

        [Fact]
        public void BoosterIconIsAddedUpdatedAndRemoved()
        {
            var p = StartGame();
            Run(p, Call("AddBoosterIcon", new Script_AddBoosterIcon { name = "rage" }),
                Call("UpdateBoosterIcon", new Script_UpdateBoosterIcon { name = "rage", counter = 3, progress = 0.25f }));
            var icon = p.booster_icons.Find("rage");
            // The update sets the counter and progress on the existing icon found by its name.
            Assert.Equal(3u, icon.counter);
            Assert.Equal(0.25f, icon.progress);
            Status(p, "RemoveBoosterIcon", new Script_RemoveBoosterIcon { name = "rage" });
            Assert.Null(p.booster_icons.Find("rage"));
        }

        // The counters show in the HUD window the game opens at start.
        [Fact]
        public void AbilityCounterIsAddedSetAndRemoved()
        {
            var p = StartGame();
            // Before the counter is added, the HUD holds one child. The new counter is child 1,
            // and one step after removal only that first child is left.
            var hud = UI.Find<AbilityCountersUI>().transform;
            var icon = new ConfAtlasItem { atlas = "location_banners", sprite = "arrow" };
            Run(p, Call("AddAbilityCounter", new Script_AddAbilityCounter { name = "arrows", icon = icon, val = 3 }),
                Call("SetAbilityCounter", new Script_SetAbilityCounter { name = "arrows", val = 5 }));
            var counter = hud.GetChild(1).gameObject;
            Assert.Equal("5", counter.GetChild("txt_value").GetComponent<UILabel>().text);
            Assert.Equal("arrow", counter.GetChild("icon").GetComponent<UISprite>().spriteName);
            Assert.True(counter.activeSelf);
            Status(p, "RemoveAbilityCounter", new Script_RemoveAbilityCounter { name = "arrows" });
            Engine.Step();
            Assert.Equal(1, hud.childCount);
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void PromoEventsDailyRewardsAndDates()
        {
            var p = StartGame();
            // The static lists are cleared first so that only this test's entries are counted.
            PromoEvents.events.Clear();
            var add = new Script_AddPromoEvent();
            add.events.Add(new ConfPromoEvent { tag = 3 });
            add.events.Add(new ConfPromoEvent { tag = 4 });
            Run(p, Call("AddPromoEvent", add), Call("RemovePromoEvent", new Script_RemovePromoEvent { tag = 3 }));
            Assert.Equal(new[] { 4 }, PromoEvents.events.ConvertAll(e => e.tag).ToArray());

            DailyRewards.rewards.Clear();
            DailyRewards.rewards.Add(new DailyReward { unlocked = true, claimed = true });
            DailyRewards.rewards.Add(new DailyReward());
            // Unlock opens the next locked reward, index 1 here. Restore clears the claim on index
            // 0.
            Run(p, Call("UnlockDailyReward", new Script_UnlockDailyReward()), Call("RestoreDailyRewards", new Script_RestoreDailyRewards()));
            Assert.True(DailyRewards.Get(1).unlocked);
            Assert.False(DailyRewards.Get(0).IsClaimed());

            uint now = (uint)G.time_stamp;
            // universal = 1 compares the stamp with the game's time stamp directly; 10 seconds
            // either way decides it.
            Assert.Equal(BHS.SUCCESS, Status(p, "DateReached", new Script_DateReached { stamp = now - 10, universal = 1 }));
            Assert.Equal(BHS.FAILURE, Status(p, "DateReached", new Script_DateReached { stamp = now + 10, universal = 1 }));
            // A local date: the same stamp read on the local clock; a day either way decides it in every zone.
            Assert.Equal(BHS.SUCCESS, Status(p, "DateReached", new Script_DateReached { stamp = now - 86400 }));
            Assert.Equal(BHS.FAILURE, Status(p, "DateReached", new Script_DateReached { stamp = now + 86400 }));
        }

        [Fact]
        public void LimitIsReachedWhileItsAmountIsAboveZero()
        {
            var p = StartGame();
            // Limits are keyed by both kind and argument, so arg 18 is counted apart from 17.
            var reached = new Script_LimitIsReached { limit = EnumLimit.OPEN_LOCKBOX, arg = 17 };
            Assert.Equal(BHS.FAILURE, Status(p, "LimitIsReached", reached));
            Status(p, "LimitAdd", new Script_LimitAdd { limit = EnumLimit.OPEN_LOCKBOX, arg = 17, val = 1 });
            Assert.Equal(BHS.SUCCESS, Status(p, "LimitIsReached", reached));
            Assert.Equal(BHS.FAILURE, Status(p, "LimitIsReached", new Script_LimitIsReached { limit = EnumLimit.OPEN_LOCKBOX, arg = 18 }));
            // Adding -1 brings the amount back to 0, and the limit is no longer reached.
            Status(p, "LimitAdd", new Script_LimitAdd { limit = EnumLimit.OPEN_LOCKBOX, arg = 17, val = -1 });
            Assert.Equal(BHS.FAILURE, Status(p, "LimitIsReached", reached));
        }

        [Fact]
        public void ArenaFightEndsWonOrLost()
        {
            var p = StartGame();
            Status(p, "ArenaEndFight", new Script_ArenaEndFight { won = 1 });
            Assert.True(PvpArena.last_fight_won);
            Status(p, "ArenaEndFight", new Script_ArenaEndFight { won = 0 });
            Assert.False(PvpArena.last_fight_won);
        }

        [Fact]
        public void LocationLevelAndTown()
        {
            var p = StartGame();
            Status(p, "GetLocationLevel", new Script_GetLocationLevel { var = Var("lvl") });
            Assert.Equal(G.self.curr_loc.level, (uint)Mem(p, "lvl"));
            Assert.Equal(G.self.IsInTown() ? BHS.SUCCESS : BHS.FAILURE, Status(p, "IsInTown", new Script_IsInTown()));
        }

        [Fact]
        public void LayerIsSetForTheBlockAndRestoredAfter()
        {
            var p = StartGame();
            var child = new GameObject("child");
            child.transform.parent = p.transform;
            int layer = p.gameObject.layer;
            // WaitUnitHit keeps the script RUNNING, so the layer change holds until the node is
            // removed.
            var root = Run(p, Call("SetLayerTemp", new Script_SetLayerTemp { layer = "UI", recursive = 1 }),
                Call("WaitUnitHit", new Script_WaitUnitHit { target = Self }));
            Assert.Equal(BHS.RUNNING, root.status);
            Assert.Equal(LayerMask.NameToLayer("UI"), child.layer);
            // Removing the root ends the block and restores the original layer on the unit and on
            // its child.
            p.ai.Remove(root);
            Assert.Equal(layer, p.gameObject.layer);
            Assert.Equal(layer, child.layer);
        }

        [Fact]
        public void DebugNodesStopUpdatesFixCaptureRateHireAFriendAndThrow()
        {
            var p = StartGame();
            Status(p, "SetCaptureFrameRate", new Script_SetCaptureFrameRate { val = 30 });
            // captureFramerate is global Unity state, so it is reset to 0 further down.
            Assert.Equal(30, Time.captureFramerate);
            // While AI updates are stopped, the step does not run the added script and the limit
            // stays unreached. After resuming, one step runs it.
            Status(p, "StopAIUpdate", new Script_StopAIUpdate { val = 1 });
            var id = EnumLimit.OPEN_LOCKBOX.AsId(99);
            p.ai.Add(new ConfScript { calls = new List<ConfScriptCall> {
                Call("LimitAdd", new Script_LimitAdd { limit = EnumLimit.OPEN_LOCKBOX, arg = 99, val = 1 }) } });
            Engine.Step();
            Assert.False(Limits.Reached(id));
            Status(p, "StopAIUpdate", new Script_StopAIUpdate { val = 0 });
            Engine.Step();
            Assert.True(Limits.Reached(id));
            Time.captureFramerate = 0;

            int units = G.self.units.Count;
            // The hired friend is appended to the end of the units list, in the player's party.
            Status(p, "CheatHireFriend", new Script_CheatHireFriend());
            Assert.Equal(units + 1, G.self.units.Count);
            Assert.Equal(p.party, G.self.units[units].party);

            // Exception writes to the transform of the object it destroyed on its first tick.
            Run(p, Call("Exception"));
            // No exception is recorded over 100 steps. The next step records exactly one
            // MissingReferenceException.
            Engine.Run(100);
            Assert.Empty(Engine.exceptions);
            Engine.Step();
            Assert.IsType<MissingReferenceException>(Assert.Single(Engine.exceptions));
        }
    }
}
