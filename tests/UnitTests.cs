/*
 * Exercises units of a started game through three helpers. Goblin builds a registered goblin, Blow
 * builds a fixed-damage hit credited to a unit, and Texts reads the floating texts that hits
 * leave. Each fact calls StartGame before any helper, because Goblin reaches the game through
 * G.self and G.conf. Engine.Step advances one frame wherever an effect appears only on the next
 * update, such as memory flags, trigger clean-up and stuck timing. The Engine collection makes
 * xUnit run these tests one after another, since they share the static engine, pool and game.
 */
using System.Collections.Generic;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // Units on a started game: made from their protos in game.dat, hit, moved, triggered, released.
    [Collection("Engine")]
    public class UnitTests
    {
        /// <summary>
        /// Builds a goblin in the party NONE, places it at pos with no rotation and registers it in
        /// the world, which is how it comes to be in G.self.units.
        /// </summary>
        static Unit Goblin(Vector3 pos)
        {
            var u = G.self.NewUnit<Unit>(G.conf.Get<ProtoUnit>("@unit/goblin"));
            u.party = EnumParty.NONE;
            u.SetSpawnPos(pos, Quaternion.identity, false);
            u.RegisterInWorld(true);
            return u;
        }

        /// <summary>
        /// The damage range runs from dmg to dmg, so a plain hit removes exactly dmg HP. The
        /// inflictor is the unit's game object, through which the hit is traced back to it as
        /// target, last_hitter and killer.
        /// </summary>
        static HitInfo Blow(Unit from, float dmg)
        {
            var h = new HitInfo();
            h.inflictor = from.gameObject;
            h.dmg_range = new DmgRange(dmg, dmg);
            return h;
        }

        // The texts floating over the units now (pooled floating texts in use).
        static List<string> Texts()
        {
            var r = new List<string>();
            foreach (var pi in Entity.obj_pool)
            {
                // A pool entry with no object is skipped before GetComponent. Only entries marked
                // used and active count, so texts of freed or hidden entries are left out.
                var ft = pi.go == null ? null : pi.go.GetComponent<FText>();
                if (ft != null && pi.used && pi.go.activeSelf)
                    r.Add(ft.label.text);
            }
            return r;
        }

        [Fact]
        public void PlayerIsMadeAtStart()
        {
            var g = StartGame();
            var p = g.player;
            // Starting the game must leave no exception recorded by the engine.
            Assert.Empty(Engine.exceptions);
            Assert.Equal(Configs.ID("@unit/player"), p.proto.id);
            Assert.Contains(p, g.units);
            Assert.Equal(EnumParty.PLAYER, p.party);
            Assert.Equal(100u, p.combat.HP);
            // The starting sword of InitialData.MakeDefault is worn, not in the bag.
            Assert.Equal(Configs.ID("@item/weapon/sword/old_sword/1"), p.combat.weapon.id);
            Assert.Equal(0u, p.inventory.GetTotalAmount(Configs.ID("@item/weapon/sword/old_sword/1")));
            // Its script runs every frame: it notes the time on the level.
            Engine.Step();
            Assert.Equal(g.level_stats.time_on_level, p.memory.Get(new VarName("TIME_ON_LEVEL")).n, 4);
            // Shows that the Step moved time forward, so the equality above is not just zero
            // against zero.
            Assert.True(g.level_stats.time_on_level > 0);
        }

        [Fact]
        public void UnitFromProtoCarriesComponentsFlagsAndRadius()
        {
            StartGame();
            var u = Goblin(Vector3.zero);
            Assert.NotNull(u.combat);
            Assert.NotNull(u.equipment);
            Assert.NotNull(u.inventory);
            Assert.NotNull(u.abilities);
            Assert.NotNull(u.memory);
            Assert.NotNull(u.ai);
            // combat is the unit's CombatUnit component itself, not a separate object.
            Assert.Same(u.combat, u.GetComponent<CombatUnit>());
            Assert.Equal(40u, u.combat.HP_MAX);
            Assert.Equal(40u, u.combat.HP);
            Assert.Equal(1, u.flags.hide_health_bar);
            Assert.Equal(1, u.flags.is_mobile);
            // Expects 0.55, written as the product 0.5 * 1.1 and compared to four decimals.
            Assert.Equal(0.5f * 1.1f, u.combat.radius, 4);
            Assert.True(u.sel_capsule.isTrigger);
            Assert.Contains(u, G.self.units);
        }

        [Fact]
        public void HitLowersHpShowsTextAndTheKillIsCredited()
        {
            StartGame();
            var hero = Goblin(Vector3.zero);
            var foe = Goblin(new Vector3(1, 0, 0));

            // 40 HP less 10 leaves 30. The expected text "- 10 " ends in a space.
            var d = foe.GetHit(Blow(hero, 10));
            Assert.Equal(DamageStatus.HIT, d.status);
            Assert.Equal(30u, foe.combat.HP);
            Assert.Contains("- 10 ", Texts());
            Assert.Same(hero, foe.combat.target);

            var last = Blow(hero, 50);
            // Marking the blow as a weapon hit is what makes the kill count in weapon_kills as
            // well as kills.
            last.weapon = true;
            // 50 is more than the 30 left, yet HP ends at exactly 0.
            foe.GetHit(last);
            Assert.Equal(0u, foe.combat.HP);
            Assert.Equal(EnumScriptState.DEFEAT, foe.ai.state);
            Assert.Equal(1u, hero.combat.kills);
            Assert.Equal(1u, hero.combat.weapon_kills);
            // 40 is the goblin's max HP, not the 30 it had when the last blow landed.
            Assert.Equal(40u, hero.combat.last_killed_unit_hp);
            // A defeated unit takes no more hits.
            Assert.Equal(DamageStatus.INVALID, foe.GetHit(Blow(hero, 10)).status);
        }

        [Fact]
        public void InvincibleUnitOnlyRecordsTheHitter()
        {
            StartGame();
            var hero = Goblin(Vector3.zero);
            var foe = Goblin(new Vector3(1, 0, 0));
            foe.flags.is_invincible = 1;
            var d = foe.GetHit(Blow(hero, 10));
            Assert.Equal(DamageStatus.INVALID, d.status);
            Assert.Equal(40u, foe.combat.HP);
            // The hit is refused, HP and texts stay as they were, but the hitter is still stored.
            Assert.Same(hero.gameObject, foe.combat.last_hitter);
            Assert.Empty(Texts());
        }

        [Fact]
        public void HeavyCritKnocksDownOnlyNonPlayers()
        {
            var g = StartGame();
            var hero = Goblin(Vector3.zero);
            var foe = Goblin(new Vector3(1, 0, 0));
            // 21 is just over half of the goblin's 40 max HP, which is 20.
            var crit = Blow(hero, 21);
            crit.crit = true;
            Assert.Equal(DamageStatus.CRIT, foe.GetHit(crit).status);
            Assert.Contains("- 21 critical!", Texts());
            // The knock-down mark is only seen in memory after a frame.
            Engine.Step();
            Assert.True(foe.memory.IsSet(new VarName("KNOCKED_DOWN_AT_HIT")));

            // Half of max HP or less, or a player's unit: no knock-down.
            var light = Goblin(new Vector3(2, 0, 0));
            // The same crit, cut to exactly 20, is half of max HP and so does not knock down.
            crit.dmg_range = new DmgRange(20, 20);
            light.GetHit(crit);
            // 60 is over half of the player's 100 HP, so only its party keeps the player standing.
            var player_crit = Blow(hero, 60);
            player_crit.crit = true;
            g.player.GetHit(player_crit);
            Engine.Step();
            Assert.False(light.memory.IsSet(new VarName("KNOCKED_DOWN_AT_HIT")));
            Assert.False(g.player.memory.IsSet(new VarName("KNOCKED_DOWN_AT_HIT")));
        }

        [Fact]
        public void BlockAndDodgeShowTheirTexts()
        {
            StartGame();
            var hero = Goblin(Vector3.zero);
            var foe = Goblin(new Vector3(1, 0, 0));
            // A block chance raised by 1 makes this hit blocked.
            foe.combat.block_chance.Tweak(1, false);
            Assert.Equal(DamageStatus.BLOCK, foe.GetHit(Blow(hero, 10)).status);
            Assert.Contains("Block", Texts());
            // The block tweak is undone so that the following hit can reach the dodge check.
            foe.combat.block_chance.Reset();

            foe.combat.evasion_bonus.Tweak(100, false);
            Engine.Step();
            Assert.Equal(DamageStatus.DODGE, foe.GetHit(Blow(hero, 10)).status);
            Assert.Contains("Dodge", Texts());
            // Neither the blocked hit nor the dodged one lowered HP.
            Assert.Equal(40u, foe.combat.HP);
        }

        [Fact]
        public void UnitMovesTowardItsGoPos()
        {
            StartGame();
            var u = Goblin(Vector3.zero);
            u.SetGoPos(new Vector3(3, 0, 0));
            Assert.True(u.HasGoPos());
            var goal = Vector3.zero;
            // Moves at most 0.5 a frame until within 0.01 of the goal. From 0 to 3 that takes six
            // steps.
            while (u.GetGoPos(ref goal) && (goal - u.transform.position).magnitude > 0.01f)
            {
                var step = goal - u.transform.position;
                u.Move(step.magnitude > 0.5f ? step.normalized * 0.5f : step);
                Engine.Step();
            }
            Assert.True((u.transform.position - new Vector3(3, 0, 0)).magnitude < 0.01f);
            Assert.False(u.IsStuck());
            u.UnsetGoPos();
            Assert.False(u.HasGoPos());

            // Walking into a heavier unit stops at its body; pressing on for over half a second is stuck.
            var wall = Goblin(new Vector3(5, 0, 0));
            // Mass 2 makes this goblin the heavier one, so it is not pushed.
            wall.mass = 2;
            // 30 frames of 0.5 ask for 15 units of travel, well past the wall at 5.
            for (int i = 0; i < 30; ++i)
            {
                u.Move(new Vector3(0.5f, 0, 0));
                Engine.Step();
            }
            // The range 3.9 to 4 leaves about one unit between the two goblins' centres.
            Assert.InRange(u.transform.position.x, 3.9f, 4f);
            Assert.Equal(5f, wall.transform.position.x);
            Assert.True(u.IsStuck());
            // Moving away hits nothing, returns no collision flags and clears the stuck state.
            Assert.Equal(CollisionFlags.None, u.Move(new Vector3(-0.5f, 0, 0)));
            Assert.False(u.IsStuck());
        }

        // A unit naming no nav tags walks every tag: in the town and on a level, the player and a
        // goblin each find a path to a walkable point and follow it there.
        [Fact]
        public void PlayerAndGoblinFollowTheirPaths()
        {
            var g = StartGame();
            // The first pass runs in the town from the start, the second on a level entered at
            // level 1.
            for (int loc = 0; loc < 2; ++loc)
            {
                if (loc == 1)
                    g.EnterLocation(Configs.ID("@location/fields/01_farmlands/a_level_01"), 1);
                // The goblin starts 5 units from the player along -x, so the two walk separate
                // paths.
                foreach (var u in new Unit[] { g.player, Goblin(g.player.transform.position - new Vector3(5, 0, 0)) })
                {
                    // The goal lies 4 along x and 3 along z, 5 units away.
                    var goal = u.transform.position + new Vector3(4, 0, 3);
                    u.nav_path.Set(u.seeker.StartPath(u.transform.position, goal));
                    Assert.True(u.nav_path.IsValid());
                    while (u.nav_path.IsValid())
                    {
                        var step = u.nav_path.path.vectorPath[u.nav_path.next_waypoint] - u.transform.position;
                        // A waypoint reached within 0.01 moves the index on. Otherwise the unit
                        // moves toward it, at most 0.5 a frame, until the path stops being valid.
                        if (step.magnitude < 0.01f)
                            u.nav_path.next_waypoint++;
                        else
                            u.Move(step.magnitude > 0.5f ? step.normalized * 0.5f : step);
                        Engine.Step();
                    }
                    // The end is checked within 0.5, looser than the 0.01 used for each waypoint.
                    Assert.True((u.transform.position - goal).magnitude < 0.5f);
                }
            }
        }

        [Fact]
        public void SavedItemKeepsItsAffixes()
        {
            StartGame();
            var item = LootSpawn.CreateItem(Configs.ID("@item/armor/loot/shield_5"), 1, 5);
            var w = new JsonDataWriter();
            // The item is saved into the inventory list at slot 1 and written as JSON.
            Assert.Equal(MetaIoError.OK, item.Save(EnumItemList.INVENTORY, 1).write(w));
            var d = new DataItem();
            Assert.Equal(MetaIoError.OK, d.read(new JsonDataReader(w.GetBytes())));
            // Loads through a fresh DataItem read back from those bytes, so nothing is shared with
            // the first item.
            var back = temp.InventoryItem.Load(d);
            Assert.Equal(2, back.affix_sockets.Capacity);
            for (int i = 0; i < 2; ++i)
            {
                // A non-zero id in each socket keeps the equality below from passing on two empty
                // sockets.
                Assert.NotEqual(0u, back.affix_sockets[i].affix_id);
                Assert.Equal(item.affix_sockets[i], back.affix_sockets[i]);
            }
        }

        [Fact]
        public void TriggersRecordWhatEntered()
        {
            StartGame();
            var u = Goblin(Vector3.zero);
            var other = Goblin(new Vector3(0.5f, 0, 0));
            // Respawn is one of Unity's built-in tags, so setting it needs no project setup.
            other.gameObject.tag = "Respawn";
            // Calls the trigger handler directly with the other unit's collider, without waiting
            // for physics.
            u.gameObject.SendMessage("OnTriggerEnter", other.col_capsule);
            Assert.True(u.IsTriggered(other.gameObject));
            Assert.True(u.IsTriggered("Respawn"));
            other.gameObject.SetActive(false);
            // Once the other object is inactive, one frame drops it from the triggered set.
            Engine.Step();
            Assert.False(u.IsTriggered("Respawn"));
            other.gameObject.SetActive(true);
            // Turning the object on again does not bring back the dropped record.
            Assert.False(u.IsTriggered(other.gameObject));
        }

        [Fact]
        public void ReleaseReturnsUnitToThePoolClean()
        {
            StartGame();
            var hero = Goblin(Vector3.zero);
            var u = Goblin(new Vector3(1, 0, 0));
            // The unit is left damaged, hit, triggered, invincible and carrying nav tag 4, so each
            // reset below has something to clear.
            u.GetHit(Blow(hero, 10));
            u.gameObject.SendMessage("OnTriggerEnter", hero.col_capsule);
            u.flags.is_invincible = 1;
            u.SetNavTag((EnumNavTag)4);
            var go = u.gameObject;

            Entity.Release(u);
            // The release takes effect once a frame has passed.
            Engine.Step();
            Assert.DoesNotContain(u, G.self.units);
            Assert.Null(u.proto);
            Assert.False(go.activeSelf);
            Assert.Equal(0u, u.hit_count);
            Assert.False(u.combat.enabled);

            // The pool hands the same object out again, fresh.
            var again = Goblin(Vector3.zero);
            // The pool hands back the released game object, and the checks that follow show that
            // each change made before the release is gone.
            Assert.Same(go, again.gameObject);
            Assert.Equal(40u, again.combat.HP);
            Assert.Equal(0, again.flags.is_invincible);
            // The goblin walks no tag of its own, so the one the released unit had is gone.
            Assert.Equal(0, again.nav_tags_bits);
            Assert.False(again.IsTriggered(hero.gameObject));
            Assert.Null(again.combat.last_hitter);
        }
    }
}
