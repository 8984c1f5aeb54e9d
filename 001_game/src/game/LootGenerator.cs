/*
 * Builds reward trees from a list of level-ranged loot configs and rolls random level adjustments.
 * Init supplies the configs and a fixed level offset and empties the cache; it must run before the
 * other instance methods, because they read configs. AdjustLevel turns an incoming level into the
 * level to roll for. GetForLevel and GetForLevelNoAdjust then fetch or build the cached tree for
 * that level and wrap it in an outer reward; GetForLevel also lowers its chance when the player
 * outlevels the loot.
 */
using System.Collections.Generic;
using UnityEngine;

namespace game {
    // Loot Generator Model:
    // LootGenerator Loot Generator is factory type class.
    // It allows you to generate Rewards with settings by Level
    // The rewards can be selected similar loot tables in other RPG

    public class LootGenerator {
        /// <summary>
        /// Set only by Init; each entry covers an inclusive level range given by levels[0] and
        /// levels[1].
        /// </summary>
        private List<ConfLootConfig> configs;
        /// <summary>
        /// Trees built by InitRewardForLevel, keyed by level, so each level is built once until
        /// Reset or Init clears the cache.
        /// </summary>
        private Dictionary<uint, ConfReward> rewards_cache = new Dictionary<uint, ConfReward>();
        private static ConfLootSettings loot_config {
            get {
                if (_loot_config == null) {
                    _loot_config = G.conf.Get<ConfLootSettings>( "@config/loot" );
                }
                return _loot_config;
            }
        }
        private static ConfLootSettings _loot_config = null;

        private int initial_adjust_ = 0;

        public void Reset() {
            this.rewards_cache.Clear();
        }

        public void Init(List<ConfLootConfig> _configs, int initial_adjust = 0) {
            this.configs = _configs;
            this.initial_adjust_ = initial_adjust;
            this.rewards_cache.Clear();
        }

        /// <summary>
        /// Merges every config whose range contains the level. Each section becomes one sub-reward
        /// in reward.all that carries the section's times, p and p_max, with one_of choices taken
        /// from the section's items. An item adds its own reward if that reward is not empty. When
        /// its id is positive, it also adds one wrapped choice for each ProtoLootOptions entry
        /// whose own range contains the level, each weighted by the item's p. With no matching
        /// config the result has no sub-rewards.
        /// </summary>
        private ConfReward InitRewardForLevel(uint level) {
            ConfReward reward = new ConfReward();
            foreach (var config in configs) {
                uint lv1 = config.levels[0];
                uint lv2 = config.levels[1];
                if (level < lv1 || level > lv2) {
                    continue;
                }
                foreach (var section in config.sections) {
                    ConfReward sreward = new ConfReward();
                    sreward.times = section.times;
                    sreward.p = section.p;
                    sreward.p_max = section.p_max;
                    foreach (var item in section.select_in) {
                        if (RewardGenerator.IsConfigEmpty(item.reward) == false) {
                            sreward.one_of.Add(item.reward);
                        }
                        if (item.id > 0) {
                            var lopts = GameExtensions.AsConf<ProtoLootOptions>(item.id);
                            foreach (var lopt in lopts.items) {
                                var lv_3 = lopt.levels[0];
                                var lv_4 = lopt.levels[1];
                                if (level < lv_3 || level > lv_4) {
                                    continue;
                                }
                                var lreward = new ConfReward();
                                lreward.p = item.p;
                                lreward.all.Add(lopt.loot);
                                sreward.one_of.Add(lreward);
                            }
                        }
                    }
                    reward.all.Add(sreward);
                }
            }

            return reward;
        }

        /// <summary>
        /// Example: level 10 with initial_adjust 2 becomes 8, and then the adjust list of the first
        /// config covering 8 may shift it. A result below 1 after the offset returns 1 with no
        /// random shift.
        /// </summary>
        public uint AdjustLevel(uint _level) {
            var new_level = (int)_level - initial_adjust_;
            if (new_level < 1) {
                return 1; // LootGenerator level minimum = 1
            }

            var adjusts = FindAdjustConfigsForLevel(new_level);
            new_level = (int)SelectAdjustmentForLevel((uint)new_level, adjusts);
            return (uint)new_level;
        }

        /// <summary>
        /// Weighted pick: weights 60 and 40 sum to 100, so a roll of 0–59 applies the first value
        /// and 60–99 the second. An empty list returns the level unchanged. So do weights that sum
        /// to 0, because no roll is below a running total of 0.
        /// </summary>
        public static uint SelectAdjustmentForLevel(uint level, List<ConfLootLevelAdjust> adjusts) {
            if (adjusts.Count < 1) {
                return level;
            }

            uint p_sum = 0;
            foreach (var adj in adjusts) {
                p_sum += adj.p;
            }

            int rr = UnityEngine.Random.Range(0, (int)p_sum);
            uint cp = 0;
            foreach (var adj in adjusts) {
                cp += adj.p;
                if (rr < cp) {
                    return (uint)((level + adj.value) <= 0 ? 0 : level + adj.value);
                }
            }

            return level;
        }

        /// <summary>
        /// Only the first config whose range holds the level is used, even if several overlap; if
        /// none matches, the result is an empty list.
        /// </summary>
        private List<ConfLootLevelAdjust> FindAdjustConfigsForLevel(int level) {
            foreach (var config in configs) {
                if (config.levels[0] <= level && config.levels[1] >= level) {
                    return config.level_adjust;
                }
            }

            return new List<ConfLootLevelAdjust>();
        }

        private ConfReward GetOrInitRewardForLevel(uint level) {
            if (this.rewards_cache.ContainsKey(level)) {
                return this.rewards_cache[level];
            }
            // Init chist for level
            var reward = this.InitRewardForLevel(level);
            this.rewards_cache.Add(level, reward);
            return reward;
        }

        /// <summary>
        /// The outer reward's chance is ceil(1000 × multiplier) out of 1000. A multiplier of 0.5
        /// gives 500 of 1000, half the usual odds. The initial p and p_max of 100 are overwritten.
        /// </summary>
        public ConfReward GetForLevel(uint level) {
            ConfReward root_reward = this.GetOrInitRewardForLevel(level);

            var result = new ConfReward() { p = 100, p_max = 100 };
            result.all.Add(root_reward);
            result.p = (uint)Mathf.Ceil(1000.0f * GetLootAdjustForLevelDiff(level));
            result.p_max = 1000;
            return result;
        }

        public ConfReward GetForLevelNoAdjust(uint level) {
            ConfReward root_reward = this.GetOrInitRewardForLevel(level);

            var result = new ConfReward() { p = 100, p_max = 100 };
            result.all.Add(root_reward);
            return result;
        }

        /// <summary>
        /// A player at or below the loot level gets 1.0. Otherwise the last discount entry whose
        /// levels threshold is reached wins: entries {3, 0.5} and {6, 0.2} give 0.5 for a gap of 4,
        /// 0.2 for a gap of 7 and 1.0 for a gap of 2.
        /// </summary>
        private static float GetLootAdjustForLevelDiff(uint level) {
            var level_diff = (int)(G.self.player.xp.level - level);
            if (level_diff < 0) {
                level_diff = 0;
            }
            if (level_diff == 0) {
                return 1.0f;
            }
            float ret = 1.0f;
            for (int ii = 0; ii < loot_config.unit_loot_disc.Count; ++ii) {
                if (level_diff >= loot_config.unit_loot_disc[ii].levels) {
                    ret = (float)loot_config.unit_loot_disc[ii].mult;
                }
            }

            return ret;
        }
    }
}
