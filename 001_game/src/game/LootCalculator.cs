/*
 * Tracks the highest real and nominal player power levels seen so far, keeps them in the player's
 * persistent memory (pmemory) under fixed names, and turns them into loot levels with a floor of
 * 8. RefreshAvgLootLevel is the write path: it reads the current levels from player_power and only
 * ever raises the stored maxima, calling DailyRewards.Recalc after each raise. The getters read
 * those maxima back, and GetLocationLootPenaltyAdjust compares a location's level with the real
 * loot level.
 */
using System;

namespace game {
    public class LootCalculator {
        /// <summary>
        /// Floor for both loot levels, so a maximum that was never saved (read as 0) comes back as
        /// 8.
        /// </summary>
        static uint MIN_AVG_LOOG_LEVEL = 8;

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
        /// Returns how many levels a location sits above the player's real loot level beyond the
        /// configured allowance, or 0 if it is within it. Example: location 20, loot level 12 and
        /// location_level_adjust_after 3 give a diff of 8, and 8 − 3 = 5.
        /// </summary>
        public static int GetLocationLootPenaltyAdjust(uint location_level) {
            float real_loot_level = (float)GetPlayerRealLootLevel();
            float diff = (float)location_level - real_loot_level;
            if (diff <= (float)loot_config.location_level_adjust_after) {
                return 0;
            }
            return (int)Math.Ceiling(diff - (float)loot_config.location_level_adjust_after);
        }

        public static uint GetPlayerRealLootLevel() {
            uint level = (uint)GetSavedMaxAvgRealLevel();
            if (level < MIN_AVG_LOOG_LEVEL) {
                return MIN_AVG_LOOG_LEVEL;
            }
            return level;
        }

        public static uint GetPlayerNominalLootLevel() {
            uint level = (uint)GetSavedMaxAvgNominalLevel();
            if (level < MIN_AVG_LOOG_LEVEL) {
                return MIN_AVG_LOOG_LEVEL;
            }
            return level;
        }

        public static void RefreshAvgLootLevel() {
            RefreshRealLootLevel();
            RefreshNominalLootLevel();
        }

        /// <summary>
        /// Only raises the stored maximum; an equal or lower current level returns early without
        /// saving or recalculating daily rewards.
        /// </summary>
        private static void RefreshRealLootLevel() {
            int real_level = (int)G.self.player_power.GetRealLevel();
            int max_real_level = GetSavedMaxAvgRealLevel();
            if (real_level <= max_real_level) {
                return;
            }
            SaveMaxAvgRealLevel(real_level);
            DailyRewards.Recalc();
        }

        private static void RefreshNominalLootLevel() {
            int nominal_level = (int)G.self.player_power.GetNominalLevel();
            int max_nominal_level = GetSavedMaxAvgNominalLevel();
            if (nominal_level <= max_nominal_level) {
                return;
            }
            SaveMaxAvgNominalLevel(nominal_level);
            DailyRewards.Recalc();
        }

        /// <summary>
        /// The guard lets an equal value through, so only a strictly larger stored value blocks the
        /// write.
        /// </summary>
        private static void SaveMaxAvgRealLevel(int new_level) {
            VarName key = new VarName("MAX_EQUIPMENT_REAL_LEVEL");
            int val = (int)G.self.pmemory.GetOr(key, 0);
            if (val > new_level) {
                return;
            }
            G.self.pmemory.Set(key, new_level);
        }

        /// <summary>
        /// Returns 0 when the key was never set, and truncates the stored double to an int.
        /// </summary>
        public static int GetSavedMaxAvgRealLevel() {
            var key = new VarName("MAX_EQUIPMENT_REAL_LEVEL");
            return (int)G.self.pmemory.GetOr(key, 0);
        }

        private static void SaveMaxAvgNominalLevel(int new_level) {
            VarName key = new VarName("MAX_EQUIPMENT_NOMINAL_LEVEL");
            int val = (int)G.self.pmemory.GetOr(key, 0);
            if (val > new_level) {
                return;
            }
            G.self.pmemory.Set(key, new_level);
        }

        public static int GetSavedMaxAvgNominalLevel() {
            var key = new VarName("MAX_EQUIPMENT_NOMINAL_LEVEL");
            return (int)G.self.pmemory.GetOr(key, 0);
        }
    }
}
