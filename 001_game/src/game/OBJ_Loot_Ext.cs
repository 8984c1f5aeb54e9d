/*
 * Creates inventory items from proto ids. Each new item gets its loot level and level, base stats
 * rolled into its extra fields by proto kind, and then affix sockets filled. Each socket rolls its
 * chance, takes a fixed affix or picks one from the loot config that the item does not already
 * carry, and rolls a value. AffixValueCalculator derives that value from the config's level tiers
 * and narrows it by item quality. It can also rescale a value when the level changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace game {

	public struct AffixConf {
		public uint proto_id;
		public uint value;

		AffixConf(uint proto_id_, uint value_) {
			proto_id = proto_id_;
			value = value_;
		}
	}

	//
	// Создает новые предметы на основе Proto Id с рандомными характеристиками.
	// Подбирает аффиксы в соответствии с конфигом.
	//
	public static class LootSpawn {
		/// <summary>
		/// Loaded on the first SelectAffix call.
		/// </summary>
		static ConfLootSettings loot_conf;

		static void EnsureConfig() {
			if (loot_conf == null) {
				loot_conf = G.conf.Find<ConfLootSettings>("@config/loot");
			}
		}

		// level - real level, not nominal
		// loot_level - loot quality level
		public static InventoryItem Spawn(uint proto_id, uint amount, uint loot_level, uint level = 0) {
			// Spawn loads the proto's assets synchronously first. CreateItem does not.
			Assets.LoadSyncForResource(proto_id);
			return CreateItem(proto_id, amount, loot_level, level);
		}

		public static InventoryItem CreateItem(uint proto_id, uint amount, uint loot_level, uint level = 0) {
			var item = InventoryItem.Make(proto_id, amount);
			item.loot_level = (int)loot_level;
			item.level = (int)level;
			FillExtraFields(ref item, loot_level);
			AssignAffixes(ref item);
			return item;
		}

		public static InventoryItem Spawn(ItemAmount ia, uint loot_level) {
			return Spawn(ia.proto_id, ia.amount, loot_level);
		}

		static void FillExtraFields(ref InventoryItem item, uint loot_level = 0) {
			if (item.proto == null) {
				return;
			}
			if (item.proto is ProtoWeapon) {
				var wpn = (item.proto as ProtoWeapon).base_damage;
				// Weapons pass the upper bound to the int Random.Range unchanged, which excludes
				// it. The other kinds add 1 so their upper bound can be rolled. Example:
				// base_armor [5, 8] yields 5 to 8.
				item.extra_value_1 = UnityEngine.Random.Range((int)wpn.min[0], (int)wpn.min[1]);
				item.extra_value_2 = UnityEngine.Random.Range((int)wpn.max[0], (int)wpn.max[1]);
			} else if (item.proto is ProtoArmor) {
				var arm = item.proto as ProtoArmor;
				item.extra_value_1 = UnityEngine.Random.Range((int)arm.base_armor[0], (int)arm.base_armor[1] + 1);
			} else if (item.proto is ProtoManaJewel) {
				var jwl = item.proto as ProtoManaJewel;
				item.extra_value_1 = UnityEngine.Random.Range((int)jwl.mana_value[0], (int)jwl.mana_value[1] + 1);
			} else if (item.proto is ProtoAccessory) {
				var acc = item.proto as ProtoAccessory;
				item.extra_value_1 = UnityEngine.Random.Range((int)acc.base_effect_resistance[0], (int)acc.base_effect_resistance[1] + 1);
			} else if (item.proto is ProtoFocus) {
				var foc = item.proto as ProtoFocus;
				item.extra_value_1 = UnityEngine.Random.Range((int)foc.focus_power[0], (int)foc.focus_power[1] + 1);
			} else if (item.proto is ProtoQuiver) {
				var quiver = item.proto as ProtoQuiver;
				item.extra_value_1 = UnityEngine.Random.Range((int)quiver.bonus_damage[0], (int)quiver.bonus_damage[1] + 1);
			}
		}

		static void AssignAffixes(ref InventoryItem item) {
			if (item.proto == null) {
				return;
			}
			// Affixes are rolled at the proto's base_level, not at the item's level or loot level.
			uint rwd_level = item.proto.base_level;
			ProtoItem proto = item.proto;
			for (int i = 0; i < proto.affix_sockets.Count; i++) {
				ConfAffixSocket socket_conf = proto.affix_sockets[i];
				if (!RollAffixProbability(socket_conf)) {
					continue;
				}
				// An affix id of 0 or less means pick from the config. Otherwise the socket's
				// fixed affix is used.
				ProtoAffix affix_proto = (socket_conf.affix <= 0) ?
					SelectAffix(socket_conf, item, proto, rwd_level) :
					socket_conf.affix.AsConf<ProtoAffix>();
				// Returning here leaves every later socket empty as well.
				if (affix_proto == null) {
					return;
				}
				// A positive configured value is used as-is. Otherwise the value is rolled for the
				// affix, item and level.
				float value = socket_conf.value > 0 ? socket_conf.value :
					AffixValueCalculator.RollValue(affix_proto, item.proto, rwd_level);
				item.affix_sockets[i] = new ItemSocket(affix_proto.id, rwd_level, value);
			}
		}

		/// <summary>
		/// Example: base level 10 at MAGIC quality gives 13.
		/// </summary>
		public static uint CalcItemAffixesFullLevel(ref InventoryItem item) {
			return item.proto.base_level + GetAffixDeltaLevelForQuality(item.proto.quality);
		}

		public static uint GetAffixDeltaLevelForQuality(EnumItemQuality quality) {
			if (quality == EnumItemQuality.MASTERPIECE) {
				return 4;
			} else if (quality == EnumItemQuality.MAGIC) {
				return 3;
			}
			else if (quality == EnumItemQuality.SUPERIOR) {
				return 2;
			}
			else if (quality == EnumItemQuality.REFINED) {
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// affix_p is a chance out of affix_p_max. Example: 30 of 100 succeeds when the roll of 1
		/// to 100 is 30 or less. Equal values always succeed.
		/// </summary>
		static bool RollAffixProbability(ConfAffixSocket socket_conf) {
			if (socket_conf.affix_p == socket_conf.affix_p_max) {
				return true;
			}
			return socket_conf.affix_p >= UnityEngine.Random.Range(1, (int)socket_conf.affix_p_max + 1);
		}

		/// <summary>
		/// Rejects an affix whose modifier type is already produced by any socket, scanning
		/// affix_sockets.Capacity slots.
		/// </summary>
		static bool CanAddAffix(ProtoAffix affix_proto, InventoryItem item) {
			var socket_count = item.affix_sockets.Capacity;
			for (int i = 0; i < socket_count; i++) {
				var mod = item.affix_sockets[i].AsModifierOf(item.proto, item.level);
				if (mod.type != EnumModifier.NONE && affix_proto.modifier == mod.type) {
					return false;
				}
			}
			return true;
		}

		//
		// for new drop
		//
		static ProtoAffix SelectAffix(ConfAffixSocket socket_conf, InventoryItem item, ProtoItem proto, uint level) {
			EnsureConfig();
			foreach (var affixes in loot_conf.affixes) {
				if (proto.categories.Contains(affixes.category) == false) {
					continue;
				}
				var variations = new List<ConfReward>();
				foreach (var conf_level in affixes.for_levels) {
					if (conf_level.min_level <= level) {
						variations = conf_level.options;
					}
				}
				if (variations.Count == 0) {
					continue;
				}
				var affix_variant = new ConfReward {
					p = 100,
					p_max = 100
				};
				foreach (var variation in variations) {
					if (!AffixOptionIsUnique(variation, item)) {
						continue;
					}
					affix_variant.one_of.Add(variation);
				}
				if (affix_variant.one_of.Count < 1) {
					continue;
				}
				var rwd = RewardGenerator.Generate(affix_variant);
				uint proto_id = rwd[0].proto_id;
				return proto_id.AsConf<ProtoAffix>();
			}
			return null;
		}

		/// <summary>
		/// An option counts as taken if any filled socket's affix id appears in it.
		/// </summary>
		static bool AffixOptionIsUnique(ConfReward option, InventoryItem item) {
			for (int i = 0; i < item.affix_sockets.Capacity; i++) {
				var socket = item.affix_sockets[i];
				if (socket.affix == null) {
					continue;
				}
				if (RewardGenerator.FindProtoInConf(option, item.affix_sockets[i].affix.id)) {
					return false;
				}
			}
			return true;
		}

	}


	//
	// Привязывает к модификаторам предметов относительные значения
	// Таким образом фиксируется его базовое значение.
	//
	static class AffixValueCalculator {
		const float RANGE_2_SHARE = 0.5f;
		static readonly ConfAffixModiferLevel empty = new ConfAffixModiferLevel();

		/// <summary>
		/// The first variation that matches the item decides the value. With check_affix_match
		/// false, the first variation is used. No variations give 0.
		/// </summary>
		public static float RollValue(ProtoAffix affix_proto, ProtoItem item_proto, uint level, bool check_affix_match = true) {
			var variations = affix_proto.variations;
			foreach (var affix_variation in variations) {
				if (check_affix_match && !InventoryItem.ItemMatchedAffixVariation(item_proto, affix_variation)) {
					continue;
				}
				var base_range = MakeValueRange(affix_variation, level);
				var final_range = AdjustValueRangeToQuality(base_range, item_proto.quality);
				return final_range.Random();
			}
			return 0;
		}

		static ConfRange MakeValueRange(ConfAffixInCategory affix_variation, uint level) {
			var low = empty;
			var high = empty;

			var levels = affix_variation.levels;
			var cnt = levels.Count;
			// low becomes the last tier, in list order, whose min_level is reached, and high the
			// tier after it, or low itself at the end.
			for (int i = 0; i < cnt; i++) {
				if (levels[i].min_level <= level) {
					low = levels[i];
					high = (i >= cnt - 1) ?  levels[i] : levels[i + 1];
				}
			}

			// When no tier is reached, low stays the empty instance, and a min_level of 0 returns
			// a default range.
			if (low.min_level == 0) {
				return new ConfRange();
			}

			float min = 0;
			float max = 0;

			if (low.min_level > level) {
				float mid_min = ((float)high.range.min + (float)low.range.min) / 2 * RANGE_2_SHARE;
				float mid_max = ((float)high.range.max + (float)low.range.max) / 2 * RANGE_2_SHARE;
				uint level1 = low.min_level;
				uint level2 = high.min_level <= low.min_level ? level : high.min_level;
				min = ((float)low.range.min * 2f + mid_min) / (level1 + level2) * level;
				max = high.min_level <= low.min_level ? low.range.max : ((float)low.range.max * 2f + mid_max) / (level1 + level2) * level;
			} else {
				// A reached tier is used unchanged. Example: tiers at 1 and 10 with level 7 use
				// tier 1's range.
				min = low.range.min;
				max = low.range.max;
			}

			return new ConfRange {
				min = min,
				max = max
			};
		}

		/// <summary>
		/// Quality picks a slice of the range: REFINED 0–45%, SUPERIOR 30–60%, MAGIC 55–85% and
		/// MASTERPIECE 80–100%. Any other quality keeps the full range. Example: 10..30 at MAGIC
		/// gives 21..27.
		/// </summary>
		static ConfRange AdjustValueRangeToQuality(ConfRange range, EnumItemQuality quality) {
			float step = range.max - range.min;
			switch(quality) {
				case EnumItemQuality.REFINED:
				return new ConfRange {
					min = range.min,
					max = range.min + step * 0.45f,
				};
				case EnumItemQuality.SUPERIOR:
				return new ConfRange {
					min = range.min + step * 0.3f,
					max = range.min + step * 0.6f,
				};
				case EnumItemQuality.MAGIC:
				return new ConfRange {
					min = range.min + step * 0.55f,
					max = range.min + step * 0.85f,
				};
				case EnumItemQuality.MASTERPIECE:
				return new ConfRange {
					min = range.min + step * 0.8f,
					max = range.max,
				};
			}
			return range;
		}

		/// <summary>
		/// Keeps the value's relative position while moving it from one level's range to another's.
		/// Example: 15 in 10..20 is 0.5, which maps to 30 in 20..40. A zero span gives the new
		/// minimum. Variations whose range max is near zero are skipped, and if no variation is
		/// usable the value is unchanged.
		/// </summary>
		public static float TweakAffixValueForLevel(float value, ProtoAffix affix_proto, ProtoItem item_proto, int initial_level, int new_level) {
			if (initial_level == new_level) {
				return value;
			}
			for (int j = 0; j < affix_proto.variations.Count; j++) {
				var affix_variation = affix_proto.variations[j];
				if (!InventoryItem.ItemMatchedAffixVariation(item_proto, affix_variation)) {
					continue;
				}
				var cur_range = MakeValueRange(affix_variation, (uint)initial_level);
				if (cur_range.max < 0.0001f && cur_range.max > -0.0001f) {
					continue;
				}
				float span = cur_range.max - cur_range.min;
				float percent = span == 0 ? 0 : (value - cur_range.min) / span;
				var target_range = MakeValueRange(affix_variation, (uint)new_level);
				if (target_range.max < 0.0001f && target_range.max > -0.0001f) {
					continue;
				}
				return (target_range.max - target_range.min) * percent + target_range.min;
			}
			return value;
		}
	}

}
