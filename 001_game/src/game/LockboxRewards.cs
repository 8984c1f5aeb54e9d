/*
 * Rolls lockbox contents once and caches them in a static list keyed by an id that is written into
 * the lockbox item's extra_value_1. Rewards are built by proto kind: common boxes through
 * LootGenerator, ability boxes through Location2Ability, and dungeon boxes through
 * DungeonLockboxRewardGenerator. MakeInventoryItems then keeps at most six of them. Save and Load
 * persist each item under id*ID_OFFSET+index, and Load re-registers the lockboxes in the inventory
 * afterwards. Cleanup drops entries whose lockbox is no longer held, pending or limited.
 */
using UnityEngine;
using System.Collections.Generic;


namespace game {
	
	/// <summary>
	/// Built fresh for each Generate call. reward_set accumulates across every loot section for the
	/// level.
	/// </summary>
	class DungeonLockboxRewardGenerator {
		private List<ItemAmount> reward_set;
		private ProtoDungeonLockbox proto;

		private DungeonLockboxRewardGenerator(ProtoDungeonLockbox _proto) {
			proto = _proto;
			reward_set = new List<ItemAmount>();
		}

		public static List<ItemAmount> Generate(ProtoDungeonLockbox proto, uint level) {
			var gen = new DungeonLockboxRewardGenerator(proto);
			return gen.GenerateForLevel(level);
		}

		/// <summary>
		/// Superset items go in before regular items for each section. The order matters because
		/// MakeInventoryItems keeps only the first MAX_ITEMS_PER_BOX entries.
		/// </summary>
		List<ItemAmount> GenerateForLevel(uint level) {
			var sections = FindLootSectionsForLevel(level);

			foreach (var section in sections) {
				AddSuperSetItems(section);
				AddRegularItems(section);
			}

			return reward_set;
		}

		/// <summary>
		/// Pools, into one ConfReward, every item of the equip sets that match the current weapon's
		/// attack type and whose categories contain a superset category of this section. A category
		/// listed twice adds its items twice. The pool is then passed to RewardGenerator.Generate
		/// once for the whole section.
		/// </summary>
		void AddSuperSetItems(ConfDungeonLockboxLootSection section) {
			if (section.superset.Count < 1) {
				return;
			}

			var rwd = new ConfReward();
			for (int i = 0; i < section.superset.Count; i++) {
				var category = section.superset[i];
				var weapon_type = G.self.player.combat.weapon.GetAttackType();
				for (int j = 0; j < proto.superset.Count; j++) {
					var superset = proto.superset[j];
					if (superset.type != weapon_type) {
						continue;
					}

					var items = G.conf.Get<ProtoEquipSet>(superset.set);
					for (int k = 0; k < items.items.Count; k++) {
						var proto_id = items.items[k];
						var proto = G.conf.Get<ProtoItem>(proto_id);
						if (proto.categories.IndexOf(category) != -1) {
							rwd.one_of.Add(new ConfReward{
								proto_id = proto_id
							});
						}
					}
				}
			}
			

			reward_set.AddRange(RewardGenerator.Generate(rwd));
		}
		/// <summary>
		/// Runs section.times rounds. Each round generates loot from every quality section whose
		/// quality equals the target. Example: times 2 with one matching section gives two
		/// generations.
		/// </summary>
		void AddRegularItems(ConfDungeonLockboxLootSection section) {
			if(section.times < 1) {
				return;
			}

			for (int i = 0; i < section.times; i++) {
				var target_quality = section.quality;
				foreach (var quality_section in proto.quality_sections) {
					if (quality_section.quality == target_quality) {
						reward_set.AddRange(RewardGenerator.Generate(quality_section.loot));
					}
				}
			}
		}

		/// <summary>
		/// Needs an exact level match. A level with no entry of its own uses loot[0].
		/// </summary>
		List<ConfDungeonLockboxLootSection> FindLootSectionsForLevel(uint level) {
			for (int i = 0; i < proto.loot.Count; i++) {
				if (proto.loot[i].level == level) {
					return proto.loot[i].items;
				}
			}
			return proto.loot[0].items;
		}
	}

	public static class LockboxRewards {
		/// <summary>
		/// A saved item id is reward id * ID_OFFSET + item index. MAX_ID keeps reward id *
		/// ID_OFFSET below ITEM_LIST_CODE_OFFSET.
		/// </summary>
		public static readonly int ID_OFFSET = 1000;
		public static readonly int MAX_ID = (int)(InventoryItem.ITEM_LIST_CODE_OFFSET / ID_OFFSET) - 1;

		/// <summary>
		/// Load advances current_id only from ids below this value.
		/// </summary>
		private static readonly int MAX_INVENTORY_ID = LockboxRewards.MAX_ID - 200;
		public static readonly int MAX_ITEMS_PER_BOX = 6;
		public static readonly int MAX_ITEMS_PER_ABILITY_BOX = 3;

		private struct LockboxReward {
			public int id;
			public List<InventoryItem> items;
		};

		/// <summary>
		/// Source of new reward ids. Register pre-increments it, so the first generated id is 1 and
		/// 0 can mean "not registered".
		/// </summary>
		static int current_id = 0;
		static List<LockboxReward> rewards = new List<LockboxReward>();
	  
		static bool Exists(int id) {
			for (int i = 0; i < rewards.Count; i++) {
				if (rewards[i].id == id) {
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Dispatches on the lockbox proto type. Any other proto gets an empty list.
		/// </summary>
		public static List<InventoryItem> GenerateRewards(ref InventoryItem lockbox_item) {
			if (lockbox_item.proto is ProtoCommonLockbox) {
				return GenerateRewardsForCommonLockbox(ref lockbox_item);
			}
			else if (lockbox_item.proto is ProtoAbilityLockbox) {
				return GenerateRewardsForAbilityLockbox(ref lockbox_item);
			}
			else if (lockbox_item.proto is ProtoDungeonLockbox) {
				return GenerateRewardsForDungeonLockbox(ref lockbox_item);
			}
			return new List<InventoryItem>();
		}

		static List<InventoryItem> GenerateRewardsForAbilityLockbox(ref InventoryItem lockbox_item) {
			var rwd_level = (uint)(int)lockbox_item.loot_level;
			List<ItemAmount> reward_set = null;

			// extra_value_2 holds the ability lockbox id that Location2Ability resolves into a
			// reward.
			var ability_lockbox_id = (int)lockbox_item.extra_value_2;

			var ll = new Location2Ability();
			var reward = ll.GetLocationAbilityLockbox((uint)ability_lockbox_id);
			reward_set = RewardGenerator.Generate(reward);

			return MakeInventoryItems(rwd_level, reward_set);
		}

		static List<InventoryItem> GenerateRewardsForCommonLockbox(ref InventoryItem lockbox_item) {
			var proto = lockbox_item.proto as ProtoCommonLockbox;
			uint rwd_level = (uint)(int)lockbox_item.loot_level;
			// A loot level of 0 falls back to the player's nominal loot level, and the result is
			// then raised to proto.min_level. Example: level 0, nominal 12 and min_level 15 give
			// 15.
			rwd_level = (rwd_level <= 0) ? LootCalculator.GetPlayerNominalLootLevel() : rwd_level;
			rwd_level = System.Math.Max(rwd_level, proto.min_level);
			var sel = new LootGenerator();
			sel.Init(proto.loot, 0);
			var reward = sel.GetForLevelNoAdjust(rwd_level);
			var reward_set = RewardGenerator.Generate(reward);
			return MakeInventoryItems(rwd_level, reward_set);
		}

		static List<InventoryItem> GenerateRewardsForDungeonLockbox(ref InventoryItem lockbox_item) {
			var proto	= lockbox_item.proto as ProtoDungeonLockbox;
			uint rwd_level = (uint)(int)lockbox_item.loot_level;
			// Unlike common boxes, a zero level is not replaced here. It is only raised to
			// min_level.
			rwd_level = System.Math.Max(rwd_level, proto.min_level);
			var reward_set = DungeonLockboxRewardGenerator.Generate(proto, rwd_level);
			return MakeInventoryItems(rwd_level, reward_set);
		}

		/// <summary>
		/// Stops at MAX_ITEMS_PER_BOX (6), so extra rewards are dropped. rwd_level becomes each
		/// item's loot_level.
		/// </summary>
		static List<InventoryItem> MakeInventoryItems(uint rwd_level, List<ItemAmount> reward_set) {
			List<InventoryItem> items = new List<InventoryItem>();
			for (int i = 0; i < reward_set.Count && i < MAX_ITEMS_PER_BOX; i++) {
				var rwd = reward_set[i];
				var item = LootSpawn.CreateItem(rwd.proto_id, rwd.amount, rwd_level);
				items.Add(item);
			}
			return items;
		}
	  
		/// <summary>
		/// A nonzero id that already has an entry is left alone. A nonzero id with no entry is
		/// reused, and a zero id takes ++current_id. The id is written into the item through ref,
		/// so callers must store the item back. as_copy_of reuses the list of an existing entry
		/// instead of rolling new rewards. Its default only matches if some entry has that id.
		/// </summary>
		static void RegisterEx(ref InventoryItem lockbox_item, int as_copy_of = int.MinValue) {
			var lockbox = lockbox_item.proto as ProtoLockbox;
			if (lockbox == null) {
				return;
			}
			if (lockbox_item.extra_value_1 != 0 && Exists(lockbox_item.extra_value_1)) {
				return; // already registered
			}
			int id = (lockbox_item.extra_value_1 != 0) ? (int)lockbox_item.extra_value_1 : ++current_id;
			lockbox_item.extra_value_1 = id;
			var reward = new LockboxReward();
			List<InventoryItem> save_copy = GetUnsafe(as_copy_of);
			if (save_copy != null) {
				reward.items = save_copy;
			} else {
				reward.items = GenerateRewards(ref lockbox_item);
			}
			reward.id = id;
			rewards.Add(reward);
		}

		public static void Register(ref InventoryItem lockbox_item) {
			RegisterEx(ref lockbox_item);
		}

		/// <summary>
		/// Returns the list stored in the entry, so changes to it affect the cache. Returns null
		/// when no entry has the id.
		/// </summary>
		static List<InventoryItem> GetUnsafe(int id) {
			for (int i = 0; i < rewards.Count; i++) {
				var item = rewards[i];
				if (item.id == id) {
					return rewards[i].items;
				}
			}
			return null;
		}

		/// <summary>
		/// Registers on demand, so the first Get rolls the contents and stamps the id into the
		/// item.
		/// </summary>
		public static List<InventoryItem> Get(ref InventoryItem lockbox_item) {
			int id = lockbox_item.extra_value_1;
			if (id == 0 || !Exists(id)) {
				Register(ref lockbox_item);
			}
			id = lockbox_item.extra_value_1;
			var items = GetUnsafe(id);
			return items;
		}

		/// <summary>
		/// The index must be below the list's Count, which is at most MAX_ITEMS_PER_BOX.
		/// </summary>
		public static InventoryItem Get(ref InventoryItem lockbox_item, int index) {
			return Get(ref lockbox_item)[index];
		}

		/// <summary>
		/// An id of 0 means the box was never registered. Every entry with the id is removed.
		/// </summary>
		public static void Forget(ref InventoryItem lockbox_item) {
			int id = lockbox_item.extra_value_1;
			if (id == 0) {
				return;
			}
			for (int i = rewards.Count - 1; i >= 0; --i) {
				if (rewards[i].id == id) {
					rewards.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Any added lockbox triggers a scan of all inventory slots rather than only the new item.
		/// </summary>
		public static void OnInventoryChanged(InventoryEvent e) {
			if (e.type == InventoryEventType.ADDED && e.item.proto is ProtoLockbox) {
				RegisterAll();
			}
		}

		/// <summary>
		/// Each lockbox is written back with SetItem so that the id Register stores in the local
		/// copy reaches the slot.
		/// </summary>
		static void RegisterAll() {
			for (int i = 0; i < G.self.player.inventory.TOTAL_SLOTS; i++) {
				var item = G.self.player.inventory.GetSlot(i);
				if (item.proto is ProtoLockbox) {
					Register(ref item);
				G.self.player.inventory.SetItem(new Inventory.Index(i, true), item);
				}
			}
		}

		/// <summary>
		/// Matches on the registration id in extra_value_1.
		/// </summary>
		static bool LockboxIsStillInIventory(Inventory inventory, int id) {
			for (int i = 0; i < inventory.TOTAL_SLOTS; i++) {
				var item = inventory.GetSlot(i);
				if (item.proto is ProtoLockbox && item.extra_value_1 == id) {
					return true;
				}
			}
			return false;
		}

		static bool LockboxIsStillInIventory(int id) {
			return LockboxIsStillInIventory(G.self.player.inventory, id) ||
				LockboxIsStillInIventory(G.self.player.chest, id);
		}

		/// <summary>
		/// Only unclaimed daily rewards hold their lockbox's contents.
		/// </summary>
		static bool LockboxBelongsToDailyRewards(int id) {
			for (int i = 0; i < DailyRewards.Count; i++) {
				var reward = DailyRewards.Get(i);
				if (reward.IsClaimed() == false) {
					var item = reward.item;
			  
					if (item.proto is ProtoLockbox) {
						if (reward.item.extra_value_1 == id) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// An entry survives if its lockbox is in the inventory or chest, its open limit is
		/// reached, or it belongs to an unclaimed daily reward. The loop runs backwards so RemoveAt
		/// does not skip entries.
		/// </summary>
		public static void Cleanup() {
			for (int i = rewards.Count - 1; i >= 0; --i) {
				var id = rewards[i].id;
			
				if (LockboxIsStillInIventory(id)) {
					continue;
				}
				var limit_id = GameExtensions.AsId(EnumLimit.OPEN_LOCKBOX, (uint)id);
				if (Limits.Reached(limit_id)) {
					continue;
				}
				if (LockboxBelongsToDailyRewards(id)) {
					continue;
				}
				rewards.RemoveAt(i);
			}
		}

		/// <summary>
		/// Example: reward id 7 saves its items as 7000, 7001 and so on.
		/// </summary>
		public static void Save(List<DataItem> data) {
			for (int i = 0; i < rewards.Count; i++) {
				var reward = rewards[i];
				for (int j = 0; j < reward.items.Count; j++) {
					int save_id = reward.id * ID_OFFSET + j;
					var data_item = reward.items[j].Save(EnumItemList.LOCKBOX_REWARDS, save_id);
					data.Add(data_item);
				}
			}
		}

		public static void Load(List<DataItem> data) {
			// Entries are rebuilt only from the data passed in.
			rewards.Clear(); // remove old stuff first
			for (int i = 0; i < data.Count; i++) {
				var data_item = data[i];
				if (data_item.list != (uint)EnumItemList.LOCKBOX_REWARDS) {
					continue;
				}
				var item = InventoryItem.Load(data_item);
				// The modulo strips the list code and the division strips the item index. Example:
				// an id part of 7001 gives reward id 7.
				int id = (int)(data_item.id % InventoryItem.ITEM_LIST_CODE_OFFSET) / ID_OFFSET;
				// Raising current_id to the highest loaded id keeps later registrations from
				// reusing a saved id.
				if (id > current_id && id < MAX_INVENTORY_ID) {
					current_id = id;
				}
				var save_items = GetUnsafe(id);
				if (save_items != null) {
					// Items join their entry in data order, with at most MAX_ITEMS_PER_BOX per
					// entry.
					if (save_items.Count < MAX_ITEMS_PER_BOX) {
						save_items.Add(item);
					}
				} else {
					LockboxReward reward = new LockboxReward();
					reward.items = new List<InventoryItem>();
					reward.items.Add(item);
					reward.id = id;
					rewards.Add(reward);
				}
			}
			// Registers any inventory lockbox that has no loaded entry yet.
			RegisterAll();
		}

	}

}
