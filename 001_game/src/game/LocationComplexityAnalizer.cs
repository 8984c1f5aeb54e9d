/*
 * Rates how hard a location level is for the player. The player power calculator supplies an
 * average level guess, and the location level is subtracted from it. The difficulty config item
 * chosen is the last one, in list order, whose delta_total that difference reaches. The config is
 * loaded once and shared through a static field. GetDifficulty stores the level and keeps the
 * result in avg_difficulty.
 */
using UnityEngine;


namespace game {
	public class LocationComplexityAnalizer {
		uint level_;
		static ConfLocationLevelDifficulty conf_;
		/// <summary>
		/// Loads the difficulty table on first access and reuses it for every instance after that.
		/// </summary>
		static ConfLocationLevelDifficulty conf { get {
			if(conf_ == null) {
				conf_ = G.conf.Get<ConfLocationLevelDifficulty>("@config/level_difficulty");
			}
			return conf_;
		}}

		public LocationDifficulty avg_difficulty;

		LocationDifficulty FindTotalDifficulty() {
			PlayerPowerCalculator calc = G.self.player_power;
			// BeginCalc and EndCalc enclose the calculator queries made in between.
			calc.BeginCalc();
			var real_level = (int)calc.GetAvgLevelForDifficultyGuess();
			float delta = real_level - level_;
			var player_level = (uint)calc.GetWeaponNominalLevel();
			var zone_level = GetLocationNominalLevel(level_);
			// Starts from the first item, so a delta below every threshold still yields items[0].
			// Example: thresholds -5, 0 and 3 with delta 2 select the 0 item.
			ConfLocationLevelDifficultyItem tot_item = conf.items[0];
			foreach (var lvl in conf.items) {
				if (delta >= lvl.delta_total) {
					tot_item = lvl;
				}
			}
			calc.EndCalc();
			var result = new LocationDifficulty();
			result.title = tot_item.title;
			result.type = tot_item.type;
			return result;
		}

		public EnumLevelRelativeDifficulty GetDifficulty(uint level) {
			level_ = level;
			avg_difficulty = FindTotalDifficulty();
			return avg_difficulty.type;
		}

		/// <summary>
		/// Converts a real level to a nominal one by taking light-sword DPS at that level and
		/// turning that DPS back into a rounded nominal weapon level.
		/// </summary>
		public static uint GetLocationNominalLevel(uint real_level) {
			var rel_player_power = PlayerPowerCalculator.GetRealDPSForLevel((int)real_level, EnumWeaponType.LIGHT_SWORD);
			var zone_level = (uint)Mathf.RoundToInt(PlayerPowerCalculator.GetWeaponNominalLevelForDPS(rel_player_power, EnumWeaponType.LIGHT_SWORD));
			return zone_level;
		}
	}

	public class LocationDifficulty {
		public string title = string.Empty;
		public EnumLevelRelativeDifficulty type = EnumLevelRelativeDifficulty.NORMAL;
	}

}
