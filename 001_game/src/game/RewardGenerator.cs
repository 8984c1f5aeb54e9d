using System.Collections.Generic;

namespace game {
	/// <summary>
	/// Rolls a reward tree into item amounts. A node is rolled `times` times (0 counts as once);
	/// each roll passes with chance p of p_max (p_max 0 means always). A passing roll yields the
	/// node's own item (proto_id, amount..amount2 with both ends included, amount 0 counts as 1),
	/// then every child in `all`, then one child of `one_of` picked by the children's p as
	/// weights (all weights 0: an even pick). The picked child's p is its weight, not a chance.
	/// All rolls use UnityEngine.Random, so one seed drives everything.
	/// </summary>
	public static class RewardGenerator {
		public static List<ItemAmount> Generate(ConfReward conf) {
			var result = new List<ItemAmount>();
			Roll(conf, true, result);
			return result;
		}

		/// <summary>
		/// True when the reward yields nothing: no item and no children.
		/// </summary>
		public static bool IsConfigEmpty(ConfReward conf) {
			return conf == null || (conf.proto_id == 0 && conf.one_of.Count == 0 && conf.all.Count == 0);
		}

		/// <summary>
		/// True when the proto appears anywhere in the reward tree.
		/// </summary>
		public static bool FindProtoInConf(ConfReward conf, uint proto_id) {
			if (conf.proto_id == proto_id) {
				return true;
			}
			foreach (var c in conf.all) {
				if (FindProtoInConf(c, proto_id)) {
					return true;
				}
			}
			foreach (var c in conf.one_of) {
				if (FindProtoInConf(c, proto_id)) {
					return true;
				}
			}
			return false;
		}

		static void Roll(ConfReward conf, bool use_chance, List<ItemAmount> result) {
			uint times = conf.times > 0 ? conf.times : 1;
			for (uint t = 0; t < times; ++t) {
				if (use_chance && conf.p_max > 0 && UnityEngine.Random.Range(0, (int)conf.p_max) >= conf.p) {
					continue;
				}
				if (conf.proto_id > 0) {
					var ia = new ItemAmount();
					ia.proto_id = conf.proto_id;
					ia.amount = RollAmount(conf);
					result.Add(ia);
				}
				foreach (var c in conf.all) {
					Roll(c, true, result);
				}
				if (conf.one_of.Count > 0) {
					Roll(PickOne(conf.one_of), false, result);
				}
			}
		}

		static uint RollAmount(ConfReward conf) {
			uint amount = conf.amount > 0 ? conf.amount : 1;
			if (conf.amount2 <= amount) {
				return amount;
			}
			return (uint)UnityEngine.Random.Range((int)amount, (int)conf.amount2 + 1);
		}

		static ConfReward PickOne(List<ConfReward> choices) {
			uint p_sum = 0;
			foreach (var c in choices) {
				p_sum += c.p;
			}
			if (p_sum == 0) {
				return choices[UnityEngine.Random.Range(0, choices.Count)];
			}
			int rr = UnityEngine.Random.Range(0, (int)p_sum);
			uint cp = 0;
			foreach (var c in choices) {
				cp += c.p;
				if (rr < cp) {
					return c;
				}
			}
			return choices[choices.Count - 1];
		}
	}
}
