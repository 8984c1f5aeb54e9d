/*
 * Computes gold drop rewards as a min–max amount range. One path works from a killed unit's xp and
 * level; the other works from a chest level through melee DPS and sell price. Both read drop
 * chance, variation and multipliers from lazily loaded gold and loot configs, apply the player's
 * gold tweak and round. They then widen the amount into a range that is at least 1 to 2.
 */
using UnityEngine;

namespace game {
    public static class XpGoldLootGenerator {
        private static ConfGoldCalc gold_config {
            get {
                if (_gold_config == null) {
                    _gold_config = G.conf.Get<ConfGoldCalc>( "@config/gold" );
                }
                return _gold_config;
            }
        }

        private static ConfGoldCalc _gold_config = null;

        private static ConfLootSettings loot_config {
            get {
                if (_loot_config == null) {
                    _loot_config = G.conf.Get<ConfLootSettings>( "@config/loot" );
                }
                return _loot_config;
            }
        }
        private static ConfLootSettings _loot_config = null;

        /// <summary>
        /// A roll of 0–99 drops when it is below drop_percentage, so 30 means 30 of 100 rolls. A
        /// miss returns null, whereas a unit with 0 xp returns an empty reward.
        /// </summary>
        public static ConfReward GetGoldRewardForXP(ProtoUnit unit) {
            int rr = UnityEngine.Random.Range(0, 100);
            if (rr >= gold_config.gold_for_xp.drop_percentage) {
                return null;
            }

            if (unit.xp == 0) {
                return new ConfReward();
            }

            // Reads the backing field directly; the gold_config access in the drop check above has
            // already loaded it.
            float rating = (float)CostCalc.CalcRating(_gold_config.rating.enemy,(float)(unit.xp / unit.level));
            float gold_amount = (rating + (float)unit.level) * GetGoldLootAdjustForLevelDiff((uint)unit.level);
            gold_amount = Mathf.Round(gold_amount * G.self.player.combat.gold_tweak.Get(persistent:false));
            // Example: 100 gold with variation 0.2 gives min 80 and max 120. A result of 0 gives
            // min 1 and max 2, since min is raised to 1 and max to at least min + 1.
            uint min = (uint)(gold_amount * (1.0f - (float)gold_config.gold_for_xp.variation));
            uint max = (uint)(gold_amount * (1.0f + (float)gold_config.gold_for_xp.variation));
            min = min <= 1 ? 1 : min;
            max = max <= min + 1 ? min + 1 : max;
            ConfReward reward = new ConfReward();
            reward.proto_id = (uint)EnumStock.GOLD;
            reward.amount = min;
            reward.amount2 = max;
            reward.p = 100;
            reward.p_max = 100;
            return reward;
        }

        /// <summary>
        /// Same rule as the unit loot discount, but over gold_loot_disc: 1.0 when the player is not
        /// above the level, otherwise the multiplier of the last entry whose threshold the level
        /// gap reaches.
        /// </summary>
        private static float GetGoldLootAdjustForLevelDiff(uint level) {
            var level_diff = (int)(G.self.player.xp.level - level);
            if (level_diff < 0) {
                level_diff = 0;
            }
            if (level_diff == 0) {
                return 1.0f;
            }
            float ret = 1.0f;
            for (int ii = 0; ii < loot_config.gold_loot_disc.Count; ++ii) {
                if (level_diff >= loot_config.gold_loot_disc[ii].levels) {
                    ret = (float)loot_config.gold_loot_disc[ii].mult;
                }
            }

            return ret;
        }

        /// <summary>
        /// Unlike the XP path, a missed roll or level 0 returns an empty reward rather than null.
        /// With do_random_roll false the roll is still drawn but ignored.
        /// </summary>
        public static ConfReward GetChestGoldReward(uint level, bool do_random_roll = true) {
            if (level == 0) {
                return new ConfReward();
            }
            
            int rr = UnityEngine.Random.Range(0, 100);
            // Uses >= like the XP path, so a percentage of p drops on p of 100 rolls.
            if (do_random_roll && rr >= gold_config.gold_for_chest.drop_percentage) {
                return new ConfReward();
            }
			// The chest's gold is priced as a melee weapon of that level: nominal DPS gives a
			// weapon rating, the rating gives a sell price, and the price is multiplied by the
			// chest multiplier.
			float nominal_dps_for_level = PlayerPowerCalculator.GetNominalDPSForLevel((int)level,EnumWeaponType.MELEE);

            float rating = (float)CostCalc.CalcWeaponRating(nominal_dps_for_level);
            float gold_amount = (float)CostCalc.GetSellPrice(rating) * (float)gold_config.gold_for_chest.mult;
            gold_amount = Mathf.Round(gold_amount * G.self.player.combat.gold_tweak.Get(persistent:false));
            uint min = (uint)(gold_amount * (1.0f - (float)gold_config.gold_for_chest.variation));
            uint max = (uint)(gold_amount * (1.0f + (float)gold_config.gold_for_chest.variation));
            min = min <= 1 ? 1 : min;
            max = max <= min + 1 ? min + 1 : max;
            ConfReward reward = new ConfReward();
            reward.proto_id = (uint)EnumStock.GOLD;
            reward.amount = min;
            reward.amount2 = max;
            reward.p = 100;
            reward.p_max = 100;
            return reward;
        }
    }
}
