using UnityEngine;

namespace game {
	/// <summary>
	/// Prices and ratings from the gold settings ("@config/gold"): a rating measures what a thing
	/// is worth, a price is the rating times the config's multiplier.
	/// </summary>
	public static class CostCalc {
		/// <summary>
		/// Gems asked for unlocking one more craft job slot.
		/// </summary>
		public const uint EXTRA_SLOT_PRICE = 50;

		static ConfGoldCalc gold_config {
			get { return G.conf.Get<ConfGoldCalc>("@config/gold"); }
		}

		/// <summary>
		/// An enemy's rating: its XP per level weighed by the coefficient.
		/// </summary>
		public static float CalcRating(float coeff, float xp_per_level) {
			return coeff * xp_per_level;
		}

		/// <summary>
		/// A weapon is rated by its damage per second.
		/// </summary>
		public static float CalcWeaponRating(float dps) {
			return dps;
		}

		/// <summary>
		/// What a shop pays for an item of this rating.
		/// </summary>
		public static uint GetSellPrice(float rating) {
			return (uint)Mathf.Round(rating * (float)gold_config.sell_item_mult);
		}

		public static uint GetUpgradeExtraSlotPrice() {
			return EXTRA_SLOT_PRICE;
		}
	}
}
