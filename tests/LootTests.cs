/*
 * Exercises loot generation on a started game whose configs come from the built game.dat. It
 * covers level-adjusted reward tables, gold for unit xp and for chests, lockbox rewards kept per
 * box and saved with the world, item spawning with affixes, and the raw reward roll. Several tests
 * predict a roll by seeding Unity's Random, drawing the value the code will draw, then reseeding
 * so the code sees the same value. All tests sit in the xUnit "Engine" collection, so they do not
 * run in parallel with other tests in it.
 */
using System.Collections.Generic;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;
using static tests.GameData;
using InventoryItem = temp.InventoryItem;

namespace tests
{
    // Loot on a started game: rewards by level, gold, lockboxes, affixes; configs from game.dat.
    [Collection("Engine")]
    public class LootTests
    {
        /// <summary>
        /// Hashes a string id the same way GameData.Add sets each entry's id, so lookups here match
        /// the built configs.
        /// </summary>
        static uint Id(string strid)
        {
            return Configs.ID(strid);
        }

        static uint Gem(string name)
        {
            return Id("@item/gem/_abil/" + name + "/" + name + "_A");
        }

        /// <summary>
        /// Reduces reward lines to proto ids so whole reward lists compare in order.
        /// </summary>
        static List<uint> Protos(List<ItemAmount> items)
        {
            return items.ConvertAll(i => i.proto_id);
        }

        /// <summary>
        /// Same reduction for spawned inventory items, read through their proto.
        /// </summary>
        static List<uint> Protos(List<InventoryItem> items)
        {
            return items.ConvertAll(i => i.proto.id);
        }

        /// <summary>
        /// The common lockbox's loot tables double as the level tables fed to LootGenerator.Init
        /// below.
        /// </summary>
        static List<ConfLootConfig> Tables()
        {
            return G.conf.Get<ProtoCommonLockbox>(COMMON_LOCKBOX).loot;
        }

        [Fact]
        public void RewardForLevelGoesThroughLevelAdjust()
        {
            var g = StartGame();
            var gen = new LootGenerator();
            gen.Init(Tables());

            // Level 5 stays (weight 70) or rises by one (weight 30); the level picks the shield.
            Random.InitState(7);
            // The test expects AdjustLevel's first draw to equal this one from seed 7. A roll
            // below 70 keeps level 5; otherwise the level rises to 6.
            int rr = Random.Range(0, 100);
            Random.InitState(7);
            uint level = gen.AdjustLevel(5);
            Assert.Equal(rr < 70 ? 5u : 6u, level);
            var reward = gen.GetForLevel(level);
            // A p of 1000 is the full drop chance while the player is not far above the reward's
            // level.
            Assert.Equal(1000u, reward.p);
            var items = RewardGenerator.Generate(reward);
            Assert.Equal(new List<uint> { Id(level == 5 ? SHIELD_5 : SHIELD_8), GOLD }, Protos(items));
            // The second line is gold, rolled between 10 and 20 inclusive.
            Assert.InRange(items[1].amount, 10u, 20u);

            // Level 12 is lowered to 10, whose table gives two level 8 shields.
            level = gen.AdjustLevel(12);
            Assert.Equal(10u, level);
            Assert.Equal(new List<uint> { Id(SHIELD_8), Id(SHIELD_8) }, Protos(RewardGenerator.Generate(gen.GetForLevel(level))));

            // A player 5 levels above the loot drops it at half chance, 8 above at a quarter.
            g.player.xp.ForceLevel(10);
            // The player is at level 10. Loot level 5 is 5 below, so 1000 halves to 500. Level 2
            // is 8 below and gives 250. Level 12 is above the player and keeps 1000.
            Assert.Equal(500u, gen.GetForLevel(5).p);
            Assert.Equal(250u, gen.GetForLevel(2).p);
            Assert.Equal(1000u, gen.GetForLevel(12).p);
            // Any exception the engine recorded during the test fails it here.
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void GoldForUnitXpAndForChest()
        {
            var g = StartGame();
            // Rating 10 * (40 xp / level 4) plus the level: 104, paid 20% either way.
            var unit = new ProtoUnit { xp = 40, level = 4 };
            // Rating 10 * (40 / 4) = 100, plus level 4, gives 104. Taking 20% off and on gives
            // 83.2 and 124.8, which come out as 83 and 124.
            var r = XpGoldLootGenerator.GetGoldRewardForXP(unit);
            Assert.Equal(GOLD, r.proto_id);
            Assert.Equal((83u, 124u), (r.amount, r.amount2));
            var gold = RewardGenerator.Generate(r);
            Assert.InRange(gold[0].amount, 83u, 124u);
            // The bag holds no gold beforehand, so its total equals the rolled amount.
            g.player.inventory.Add(InventoryItem.Make(gold[0].proto_id, gold[0].amount));
            Assert.Equal(gold[0].amount, g.player.inventory.GetTotalAmount(GOLD));

            // A player 3 levels above the unit gets half: 52.
            g.player.xp.ForceLevel(7);
            r = XpGoldLootGenerator.GetGoldRewardForXP(unit);
            // Half of 104 is 52, and 20% either side gives 41.6 and 62.4, which come out as 41 and
            // 62.
            Assert.Equal((41u, 62u), (r.amount, r.amount2));

            // A level 5 chest pays the sell price of a level 5 melee weapon: round(4.725 * 1.1^4 * 2) = 14, 10% either way.
            r = XpGoldLootGenerator.GetChestGoldReward(5);
            // 14 minus 10% is 12.6 and plus 10% is 15.4, giving the bounds 12 and 15.
            Assert.Equal((GOLD, 12u, 15u), (r.proto_id, r.amount, r.amount2));
            // A level 0 chest yields a reward with nothing in it.
            Assert.True(RewardGenerator.IsConfigEmpty(XpGoldLootGenerator.GetChestGoldReward(0)));
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void LockboxRewardsAreKeptWithThePlayersItems()
        {
            var g = StartGame();
            var bag = g.player.inventory;
            // The box is created with loot level 0, so no level is stored on it. The loop then
            // finds the slot the bag put it in.
            Assert.True(bag.Add(LootSpawn.CreateItem(Id(COMMON_LOCKBOX), 1, 0)));
            int slot = 0;
            while (bag.GetSlot(slot).proto == null || bag.GetSlot(slot).proto.id != Id(COMMON_LOCKBOX))
                slot++;

            // Registered as it entered the bag; without a loot level the player's (at least 8) picks the table.
            var box = bag.GetSlot(slot);
            // A nonzero extra_value_1 marks the box as registered when it entered the bag.
            Assert.NotEqual(0, box.extra_value_1);
            var rewards = LockboxRewards.Get(ref box);
            // Repeat calls return the same list, so a box's rewards are rolled only once.
            Assert.Same(rewards, LockboxRewards.Get(ref box));
            Assert.Equal(new List<uint> { Id(SHIELD_8), GOLD }, Protos(rewards));
            // The player's level counts as at least 8, so the level 8 table supplies the shield
            // and its loot level.
            Assert.Equal(8, rewards[0].loot_level);

            g.SaveLoot();
            // SaveLoot writes one LOCKBOX_REWARDS entry per reward of each box in the bag; here
            // that is the shield and the gold.
            Assert.Equal(2, g.data.world.collections.items.FindAll(d => d.list == (uint)EnumItemList.LOCKBOX_REWARDS).Count);
            // Load rebuilds the cache from those entries, giving a new list with the same protos
            // and the same gold amount.
            LockboxRewards.Load(g.data.world.collections.items);
            var back = LockboxRewards.Get(ref box);
            Assert.NotSame(rewards, back);
            Assert.Equal(Protos(rewards), Protos(back));
            Assert.Equal(rewards[1].amount, back[1].amount);

            // The box leaves the bag: its rewards are not saved any more.
            bag.Remove(slot);
            // Once the box has been removed from the bag, saving writes no rewards for it.
            g.SaveLoot();
            Assert.Empty(g.data.world.collections.items.FindAll(d => d.list == (uint)EnumItemList.LOCKBOX_REWARDS));
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void LootedShieldIsWornAndAnUnknownItemIsNone()
        {
            var g = StartGame();
            // The shield is spawned at loot level 8 and equipped from bag slot 0. It lands in the
            // OFFHAND slot that the units area of GameData gives it.
            Assert.True(g.player.inventory.Add(LootSpawn.CreateItem(Id(SHIELD_8), 1, 8)));
            g.player.equipment.EquipFromInventory(0);
            Assert.Equal(Id(SHIELD_8), g.player.equipment.FindSlot(EnumEquipmentSlot.OFFHAND).item.proto.id);
            // An id with no config yields an empty item.
            Assert.True(LootSpawn.CreateItem(Id("@item/unknown"), 1, 1).IsEmpty());
        }

        [Fact]
        public void WornSwordRaisesTheSavedLootLevelAndAWeakerOneKeepsIt()
        {
            var g = StartGame();
            Assert.True(g.player.inventory.Add(LootSpawn.CreateItem(Id("@item/weapon/sword/ultimate/4"), 1, 4)));
            g.player.equipment.EquipFromInventory(0);
            LootCalculator.RefreshAvgLootLevel();
            // After the level 4 sword is equipped, the saved nominal average is 3, and the saved
            // real level equals the player's power level.
            Assert.Equal(3, LootCalculator.GetSavedMaxAvgNominalLevel());
            Assert.Equal((int)g.player_power.GetRealLevel(), LootCalculator.GetSavedMaxAvgRealLevel());

            // The old sword, back from the bag, is weaker: the saved level stays.
            g.player.equipment.EquipFromInventory(0);
            // Equipping from slot 0 again puts the old sword back on. The weaker loadout leaves
            // the saved maximum at 3.
            LootCalculator.RefreshAvgLootLevel();
            Assert.Equal(3, LootCalculator.GetSavedMaxAvgNominalLevel());
        }

        [Fact]
        public void DungeonAndAbilityLockboxes()
        {
            StartGame();
            // The box is created at loot level 0; its rewards are raised to the box's own level 5.
            var box = LootSpawn.CreateItem(Id(DUNGEON_LOCKBOX), 1, 0);
            // Raised to the box's level 5: the sword fighter's set shield, then twice the superior shield.
            var items = LockboxRewards.GenerateRewards(ref box);
            Assert.Equal(new List<uint> { Id(SHIELD_8), Id(SHIELD_5), Id(SHIELD_5) }, Protos(items));
            Assert.Equal(5, items[0].loot_level);

            // An ability box of the farmlands: a gem per class, the common one or, by chance, the magic one.
            box = LootSpawn.CreateItem(Id(ABILITY_LOCKBOX), 1, 0);
            // extra_value_2 holds the id of the location whose ability gems the box gives.
            box.extra_value_2 = (int)Id("@location/fields/01_farmlands");
            var gems = Protos(LockboxRewards.GenerateRewards(ref box));
            // There is one gem per class, in a fixed order, each drawn from a pair of possible
            // gems.
            Assert.Equal(3, gems.Count);
            Assert.Contains(gems[0], new[] { Gem("reckless_strike"), Gem("explosive_dash") });
            Assert.Contains(gems[1], new[] { Gem("critical_shot"), Gem("strike_fear") });
            Assert.Contains(gems[2], new[] { Gem("fireball"), Gem("magic_missile") });
        }

        [Fact]
        public void ItemIsSpawnedWithAffixesInTheirRangeForItsLevel()
        {
            StartGame(3);
            var item = LootSpawn.CreateItem(Id(SHIELD_5), 1, 5);
            // A loot level 5 spawn stores 5 or 6 in extra_value_1.
            Assert.InRange(item.extra_value_1, 5, 6);
            // Two sockets, two different affixes of the level 5 tier, narrowed for SUPERIOR to 30%..60%.
            var a = item.affix_sockets[0];
            var b = item.affix_sockets[1];
            Assert.NotEqual(a.affix_id, b.affix_id);
            foreach (var s in new[] { a, b })
            {
                // Each affix takes the item's level 5. PROTECTION must fall within 13 to 16, and
                // VITALITY within 5.2 to 6.4.
                Assert.Equal(5u, s.level);
                if (s.affix_id == Id(PROTECTION))
                    Assert.InRange(s.value, 13f, 16f);
                else
                {
                    Assert.Equal(Id(VITALITY), s.affix_id);
                    Assert.InRange(s.value, 5.2f, 6.4f);
                }
            }

            // A socket whose chance is 1 of 2 is filled on some items and left empty on others.
            G.conf.Get<ProtoItem>(SHIELD_5).affix_sockets[1] = new ConfAffixSocket { affix_p = 1, affix_p_max = 2 };
            // The shared config's second socket is overwritten with a 1 in 2 chance. Over 100
            // spawns, all filled or all empty has odds of 2 in 2^100, so the range check is
            // effectively certain.
            int filled = 0;
            for (int i = 0; i < 100; i++)
                if (LootSpawn.CreateItem(Id(SHIELD_5), 1, 5).affix_sockets[1].affix_id != 0)
                    filled++;
            Assert.InRange(filled, 1, 99);
        }

        [Fact]
        public void LevelAdjustSelectionAtItsEdges()
        {
            // Weights 70 and 30 out of 100 give a shift of 0 or +1.
            var adjusts = new List<ConfLootLevelAdjust> { new ConfLootLevelAdjust { p = 70, value = 0 }, new ConfLootLevelAdjust { p = 30, value = 1 } };
            var seen = new HashSet<uint>();
            // Across twenty seeds both outcomes must appear, each predicted from the seed's first
            // draw below 100.
            for (int seed = 0; seed < 20; seed++)
            {
                Random.InitState(seed);
                int rr = Random.Range(0, 100);
                Random.InitState(seed);
                uint level = LootGenerator.SelectAdjustmentForLevel(10, adjusts);
                Assert.Equal(rr < 70 ? 10u : 11u, level);
                seen.Add(level);
            }
            Assert.Equal(2, seen.Count);
            // No table or no weight: unchanged; a shift below zero stops at 0.
            Assert.Equal(10u, LootGenerator.SelectAdjustmentForLevel(10, new List<ConfLootLevelAdjust>()));
            // A table whose only weight is 0 also returns the level unchanged.
            Assert.Equal(10u, LootGenerator.SelectAdjustmentForLevel(10, new List<ConfLootLevelAdjust> { new ConfLootLevelAdjust { p = 0, value = 5 } }));
            // 10 minus 15 would be -5; the unsigned result stops at 0.
            Assert.Equal(0u, LootGenerator.SelectAdjustmentForLevel(10, new List<ConfLootLevelAdjust> { new ConfLootLevelAdjust { p = 1, value = -15 } }));

            // The initial adjust taking the level below 1 gives 1.
            StartGame();
            var gen = new LootGenerator();
            // Per the test, Init's initial adjust of 20 takes level 5 below 1, and the result is
            // held at 1.
            gen.Init(Tables(), 20);
            Assert.Equal(1u, gen.AdjustLevel(5));
        }

        [Fact]
        public void LocationPenaltyAdjustCountsLevelsPastThreeAboveLootLevel()
        {
            var g = StartGame();
            // No loot level saved yet counts as 8.
            Assert.Equal(0, LootCalculator.GetLocationLootPenaltyAdjust(11));
            Assert.Equal(1, LootCalculator.GetLocationLootPenaltyAdjust(12));
            // With the saved real level set to 10, level 13 gives 0 and level 15 gives 2.
            g.pmemory.Set(new VarName("MAX_EQUIPMENT_REAL_LEVEL"), 10);
            Assert.Equal(0, LootCalculator.GetLocationLootPenaltyAdjust(13));
            Assert.Equal(2, LootCalculator.GetLocationLootPenaltyAdjust(15));
        }

        [Fact]
        public void AffixLevelGrowsWithQuality()
        {
            // Each quality step adds one to the affix level, from 0 for COMMON up to 4 for
            // MASTERPIECE.
            Assert.Equal(0u, LootSpawn.GetAffixDeltaLevelForQuality(EnumItemQuality.COMMON));
            Assert.Equal(1u, LootSpawn.GetAffixDeltaLevelForQuality(EnumItemQuality.REFINED));
            Assert.Equal(2u, LootSpawn.GetAffixDeltaLevelForQuality(EnumItemQuality.SUPERIOR));
            Assert.Equal(3u, LootSpawn.GetAffixDeltaLevelForQuality(EnumItemQuality.MAGIC));
            Assert.Equal(4u, LootSpawn.GetAffixDeltaLevelForQuality(EnumItemQuality.MASTERPIECE));
            StartGame();
            var item = LootSpawn.CreateItem(Id(SHIELD_8), 1, 8);
            Assert.Equal(11u, LootSpawn.CalcItemAffixesFullLevel(ref item));
        }

        [Fact]
        public void RewardRollsChanceTimesOneOfAndAmount()
        {
            Random.InitState(1);
            // The random state is seeded for repeatable rolls. A p of 0 out of 100 never drops, so
            // the list is empty.
            Assert.Empty(RewardGenerator.Generate(new ConfReward { proto_id = 1, p = 0, p_max = 100 }));
            // times = 3 yields three separate lines, each with an amount from 2 to 4.
            var thrice = RewardGenerator.Generate(new ConfReward { proto_id = 1, times = 3, amount = 2, amount2 = 4 });
            Assert.Equal(3, thrice.Count);
            Assert.All(thrice, i => Assert.InRange(i.amount, 2u, 4u));
            // one_of picks by weight; a zero weight is never picked while another weighs more.
            var pick = new ConfReward();
            pick.one_of.Add(new ConfReward { proto_id = 1, p = 0 });
            pick.one_of.Add(new ConfReward { proto_id = 2, p = 5, p_max = 100 });
            // Ten rolls in a row must all pick proto 2.
            for (int i = 0; i < 10; i++)
                Assert.Equal(new List<uint> { 2 }, Protos(RewardGenerator.Generate(pick)));
            // The search looks inside one_of entries, where proto 2 is the only place it appears.
            Assert.True(RewardGenerator.FindProtoInConf(pick, 2));
            Assert.False(RewardGenerator.FindProtoInConf(pick, 3));
            // A default ConfReward counts as empty.
            Assert.True(RewardGenerator.IsConfigEmpty(new ConfReward()));
        }
    }
}
