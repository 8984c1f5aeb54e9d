/*
 * Builds starting save states for a new game. Each public Make* factory creates a fresh DataGame,
 * sets the same fixed login.ext_id, gives the world player the id INIT_PLAYER_ID and a level, and
 * appends starting items to w.collections.items. Items are made by CreateItem through LootSpawn,
 * converted to DataItem, then tagged with a list slot and an owning player id, either by hand or
 * through AddItem. MakeSetForLocation turns Settings.START_LOCATION into a method name and invokes
 * the matching public static location_* method by reflection, falling back to MakeDefault when no
 * such method exists. The location_* methods fill a DataWorld they are given instead of creating
 * one, and many of the higher-level variants simply delegate to a shared level_01 loadout.
 */
using System.Reflection;
using UnityEngine;

namespace game {
	/// <summary>
	/// Holds only static factories, and its instances carry no data. MakeSetForLocation looks up
	/// methods on this type by name, so renaming a public static member, or changing its
	/// parameters, changes which start locations resolve and how the call behaves.
	/// </summary>
	public class InitialData {
		/// <summary>
		/// Every factory assigns this value to w.player.id. Items added by hand also get it
		/// directly. AddItem copies w.player.id instead, and both paths agree only because the
		/// factories set the player id to this constant before adding anything.
		/// </summary>
		const uint INIT_PLAYER_ID = 1;

		public InitialData() {
		}
							
		/// <summary>
		/// The parameter order differs from LootSpawn.CreateItem: here level comes second, but
		/// there amount comes second, so this call swaps them. For example, CreateItem(id, 1, 3)
		/// asks LootSpawn for amount 3 at level 1. A caller that passes one extra number sets the
		/// level and leaves the amount at 1.
		/// </summary>
		public static DataItem CreateItem(uint proto_id, uint level=1, uint amount=1) {
			return LootSpawn.CreateItem(proto_id, amount, level).ToData();
		}

		/// <summary>
		/// Reads w.player.id, so the player id must be assigned before this is called; the
		/// location_* methods depend on MakeSetForLocation having set it first. With no list
		/// argument the item goes to list 0, which is how several loadouts below keep a weapon or
		/// offhand out of EnumItemList.GAMEITEM. The item's own id is left as CreateItem produced
		/// it.
		/// </summary>
		public static void AddItem(DataWorld w, DataItem d, uint list=0) {
			d.list = list;
			d.player_id = w.player.id;
			w.collections.items.Add(d);
		}
		
		/// <summary>
		/// Fallback start: a level 1 player with one weapon in the GAMEITEM list and six ability
		/// gems spread across the SKILL, BUFF and SPELL lists. MakeSetForLocation also returns this
		/// when no location method matches.
		/// </summary>
		public static DataGame MakeDefault() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";

			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			// This is added by hand rather than through AddItem, so player_id is given directly.
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/old_sword/1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;

			w.collections.items.Add(d);
			
			//skills
			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/reckless_strike/reckless_strike_A"));
			// Ability gems get an explicit id from InventoryItem.Uid, built from their list and a
			// slot number. Within each list the slots count up from 1: SKILL 1, BUFF 1 and 2,
			// SPELL 1 to 3. Every other item in this class keeps whatever id CreateItem gave it.
			d.id = InventoryItem.Uid(EnumItemList.SKILL, 1);
			// AddItem runs after w.player.id was set above, so the gem also ends up owned by
			// INIT_PLAYER_ID.
			AddItem(w, d, (uint)EnumItemList.SKILL);
				
			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/critical_shot/critical_shot_A"));
			d.id = InventoryItem.Uid(EnumItemList.BUFF, 1);
			AddItem(w, d, (uint)EnumItemList.BUFF);

			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/explosive_dash/explosive_dash_A"));
			d.id = InventoryItem.Uid(EnumItemList.BUFF, 2);
			AddItem(w, d, (uint)EnumItemList.BUFF);

			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/fireball/fireball_A"));
			d.id = InventoryItem.Uid(EnumItemList.SPELL, 1);
			AddItem(w, d, (uint)EnumItemList.SPELL);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/strike_fear/strike_fear_A"));
			d.id = InventoryItem.Uid(EnumItemList.SPELL, 2);
			AddItem(w, d, (uint)EnumItemList.SPELL);

			d = InitialData.CreateItem(G.conf.ValidID("@item/gem/_abil/magic_missile/magic_missile_A"));
			d.id = InventoryItem.Uid(EnumItemList.SPELL, 3);
			AddItem(w, d, (uint)EnumItemList.SPELL);

			return r;
		}
		
		//test pachanga
		public static DataGame MakePachanga() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/bronze_sword/1"));
			d.list = 0;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);

			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"));
			d.list = 0;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/boots_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			return r;
		}

		/// <summary>
		/// Takes a proto name string and resolves it with G.conf.ValidID. The item is placed in
		/// list 0, its level is forced to 0 after creation, and amount is overwritten, whatever
		/// LootSpawn produced.
		/// </summary>
		static void AddItemStock(DataWorld w, string proto_id, uint amount=1) {
			DataItem d = InitialData.CreateItem(G.conf.ValidID(proto_id));
			d.list = 0;
			d.level = 0;
			d.amount = amount;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
		}

		/// <summary>
		/// Like AddItemStock, but it places the item in the GAMEITEM list and keeps the level the
		/// created item already has. Only the amount is overwritten.
		/// </summary>
		static void AddItemInv(DataWorld w, string proto_id, uint amount=1) {
			DataItem d = InitialData.CreateItem(G.conf.ValidID(proto_id));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.amount = amount;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
		}
		
		/// <summary>
		/// Bare world with only the player id and level 1 set. No items, dungeons or other records
		/// are added.
		/// </summary>
		public static DataGame MakeElrito() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			return r;
		}
		
		
		
		/// <summary>
		/// Level 1 player whose only item is a short bow in the GAMEITEM list, at the default level
		/// and amount.
		/// </summary>
		public static DataGame MakeTony() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/short_bow"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			return r;
		}
		
		/// <summary>
		/// Level 1 player with a staff and five leather armor pieces, all in the GAMEITEM list at
		/// the default item level from CreateItem.
		/// </summary>
		public static DataGame MakeSoldavia() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/_staff/1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/helmet_3"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/pants_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/body_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/gloves_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/boots_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			return r;
		}
		
		/// <summary>
		/// Level 1 player with a level 18 axe, the level 6 leather set, one dungeon progress record
		/// and a potion craft level record, all owned by INIT_PLAYER_ID.
		/// </summary>
		public static DataGame MakeObrotro() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 1;
			
			// The second argument is the level, so this axe is level 18 with amount 1.
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/war_axe/2"), 18);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			// Called with no level, so all five leather pieces are level 6.
			GiveRangersArmor(w);

			// A single dungeon record keyed by the farmlands location id. It is marked at
			// curr_level 2, with both difficulty counters at 0.
			DataDungeon dd = default(DataDungeon);
			dd.id = G.conf.ValidID("@location/fields/01_farmlands");
			dd.difficulty = 0;
			dd.difficults_done = 0;
			dd.curr_level = 2;
			w.collections.dungeons.Add(dd);
			
			// Filled field by field before it is assigned to w.potion_craft_level below, so the
			// world receives the finished record.
			DataPotionCraftLevel d2 = default(DataPotionCraftLevel);
			d2.player_id = INIT_PLAYER_ID;
			d2.level = 1;
			
			w.potion_craft_level = d2;
			
			return r;
		}


		/// <summary>
		/// Appends five leather pieces (body, boots, gloves, helmet, pants) to the GAMEITEM list at
		/// the given level, which is 6 unless overridden. It writes INIT_PLAYER_ID directly instead
		/// of reading w.player.id, so it does not depend on the player id being set first.
		/// </summary>
		static void GiveRangersArmor(DataWorld w, uint level = 6) {
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/body_1"), level);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/boots_1"), level);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/gloves_1"), level);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/helmet_1"), level);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/pants_1"), level);
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
		}
		
		/// <summary>
		/// Level 6 player with a short sword, a padded armor set with shield, and a potion stack,
		/// all in the GAMEITEM list at default item levels.
		/// </summary>
		public static DataGame MakePasha() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 6;
			
			DataItem d = InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/short_sword+/1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/body_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/boots_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/pants_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);

			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/helmet_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);

			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/gloves_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			d = InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/shield_1"));
			d.list = (uint)EnumItemList.GAMEITEM;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);
			
			//дать 4 зелья
			d = InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"));
			d.list = (uint)EnumItemList.GAMEITEM;
			// Amount is set after creation rather than passed to CreateItem, so the stack holds 4
			// whatever amount LootSpawn produced.
			d.amount = 4;
			d.player_id = INIT_PLAYER_ID;
			w.collections.items.Add(d);

			return r;
		}
		
		/// <summary>
		/// Level 2 player with the level 6 leather set from GiveRangersArmor plus two level 6
		/// weapons.
		/// </summary>
		public static DataGame MakeHawaii() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			w.player.id = INIT_PLAYER_ID;
			w.player.level = 2;
			
			GiveRangersArmor(w);

			// AddItem with no list argument puts both weapons in list 0, while GiveRangersArmor
			// puts the armor in GAMEITEM. The 6 is the level, not the amount.
			AddItem(w, CreateItem(G.conf.ValidID("@item/weapon/bow/short_bow"), 6));
			AddItem(w, CreateItem(G.conf.ValidID("@item/weapon/sword/bronze_sword/1"), 6));
			
			return r;
		}
		
		/// <summary>
		/// Creates the game, then fills it by calling the location_* method whose name matches the
		/// configured start location. The player level and items come entirely from that method.
		/// </summary>
		public static DataGame MakeSetForLocation() {
			DataGame r = new DataGame();
			r.login.ext_id = "unk:000";
			
			DataWorld w = r.world;
			// The player id must be set before the location method runs, because those methods add
			// items through AddItem, which copies w.player.id. Level is not set here; each
			// location method sets its own.
			w.player.id = INIT_PLAYER_ID;

			string s = string.Copy(Settings.START_LOCATION);
			// The path is split on "/" with empty segments dropped, joined with "_", and then
			// every "@" is removed. For example, "@location/fields/01_farmlands_a/level_01"
			// becomes "location_fields_01_farmlands_a_level_01". A doubled or trailing slash
			// therefore changes nothing.
			string[] arr = s.Split(new string[]{"/"}, System.StringSplitOptions.RemoveEmptyEntries);
			s = string.Join("_", arr).Replace("@", string.Empty);
			// A namespace-qualified name without an assembly is searched in the calling assembly
			// and the core library, so this string has to stay in step with the namespace and
			// class name above.
			System.Type type = System.Type.GetType("game.InitialData");
			// GetMethod(string) finds only public members and matches the name case-sensitively. A
			// location method must therefore be public and spelled exactly like the converted
			// path; otherwise method is null and the fallback below is taken.
			MethodInfo method = type.GetMethod(s);
			if (method != null) {
				// Invoking with a null target works only for a static method, and the argument
				// array holds one DataWorld, so a matched method must be static and take exactly
				// one DataWorld parameter. The method changes w in place, which is why r is
				// returned afterward.
				method.Invoke(null, new object[]{w});
			} else {
				// When nothing matches, the partly built r is discarded and a completely new
				// default game is returned instead.
				return MakeDefault();
			}

			return r;
		}

		/// <summary>
		/// Each location_* method applies a starting loadout for the location named in its name to
		/// a world whose player id is already set. This one only sets level 1 and adds no items.
		/// </summary>
		public static void location_fields_01_farmlands_a_level_01(DataWorld w) {
			w.player.level = 1;
		}
		
		/// <summary>
		/// The second level of this location starts exactly like the first.
		/// </summary>
		public static void location_fields_01_farmlands_a_level_02(DataWorld w) {
			location_fields_01_farmlands_a_level_01(w);
		}
		
		/// <summary>
		/// Level 2 player with cloth armor and a level 3 axe in GAMEITEM. In the potion call below,
		/// CreateItem(id, 1, 1) means level 1, amount 1.
		/// </summary>
		public static void location_fields_01_farmlands_a_level_03(DataWorld w) {
			w.player.level = 2;
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/gloves_1"), 2), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 2), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/pants_1"), 2), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/woodcutters_axe/1"), 3), (uint)EnumItemList.GAMEITEM);
			//potion
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_1"), 1, 1), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// All three levels of variant b give only player level 6, with no items.
		/// </summary>
		public static void location_fields_01_farmlands_b_level_01(DataWorld w) {
			w.player.level = 6;
		}
		
		/// <summary>
		/// Same start as level 01 of variant b.
		/// </summary>
		public static void location_fields_01_farmlands_b_level_02(DataWorld w) {
			location_fields_01_farmlands_b_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01 of variant b.
		/// </summary>
		public static void location_fields_01_farmlands_b_level_03(DataWorld w) {
			location_fields_01_farmlands_b_level_01(w);
		}
		
		/// <summary>
		/// Level 3 player with cloth gloves, helmet and pants, an axe at item level 3, and one
		/// potion. The potion call below passes 1, 3, which means level 1, amount 3.
		/// </summary>
		public static void location_fields_02_windmill_a_level_01(DataWorld w) {
			w.player.level = 3;
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/gloves_1"), 3), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 3), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/pants_1"), 3), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/woodcutters_axe/1"), 3), (uint)EnumItemList.GAMEITEM);
			//potion
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_1"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		/// <summary>
		/// Levels 2 and 3 of this location reuse the level 01 loadout unchanged.
		/// </summary>
		public static void location_fields_02_windmill_a_level_02(DataWorld w) {
			location_fields_02_windmill_a_level_01(w);
		}
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_fields_02_windmill_a_level_03(DataWorld w) {
			location_fields_02_windmill_a_level_01(w);
		}

		/// <summary>
		/// All three levels of windmill variant b give only player level 6, with no items.
		/// </summary>
		public static void location_fields_02_windmill_b_level_01(DataWorld w) {
			w.player.level = 6;
		}
		
		/// <summary>
		/// Same start as level 01 of variant b.
		/// </summary>
		public static void location_fields_02_windmill_b_level_02(DataWorld w) {
			location_fields_02_windmill_b_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01 of variant b.
		/// </summary>
		public static void location_fields_02_windmill_b_level_03(DataWorld w) {
			location_fields_02_windmill_b_level_01(w);
		}
		
		//forest

		public static void location_forest_01_general_a_level_01(DataWorld w) {
			// Level 4 start with a full cloth set at item level 4. Most items go to GAMEITEM, and
			// some are left in list 0.
			w.player.level = 4;
			//defence
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/body_1"), 4), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/boots_1"), 4), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/gloves_1"), 4), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 4), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/pants_1"), 4), (uint)EnumItemList.GAMEITEM);
			//weapon
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/woodcutters_axe+/1"), 4), (uint)EnumItemList.GAMEITEM);
			// There is no list argument, so the short sword lands in list 0 while the axe beside
			// it goes to GAMEITEM. The same applies to the test bow below.
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/short_sword/1"), 4));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 4), (uint)EnumItemList.GAMEITEM);
			
			//test
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/test/weapon/bow/short_bow"), 4));
			// A level 1 potion stack of 3, because the arguments after the id are level then
			// amount.
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_1"), 1, 3), (uint)EnumItemList.GAMEITEM);

		}

		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_01_general_a_level_02(DataWorld w) {
			location_forest_01_general_a_level_01(w); 

		}
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_01_general_a_level_03(DataWorld w) {
			location_forest_01_general_a_level_01(w);
		}

		/// <summary>
		/// Level 4 of this location does not delegate. It sets player level 5 and adds a level 6
		/// padded set, steel accessories, several weapons and offhands, and a potion stack.
		/// </summary>
		public static void location_forest_01_general_a_level_04(DataWorld w) {
			w.player.level = 5;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/body_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/boots_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/gloves_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/helmet_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/pants_2"), 6), (uint)EnumItemList.GAMEITEM);
			// The shield, and later the staff, bow, quiver and focus, get no list argument and so
			// go to list 0. Only the armor, accessories and sword go to GAMEITEM.
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/shield_2"), 6));

			//acc
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/accessory/steel/amulet_1"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/accessory/steel/ring_1"), 6), (uint)EnumItemList.GAMEITEM);

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/_sword/1"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/_staff/1"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/_bow/1"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/quiver/leather/quiver_2"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/focus/crystal_ball/focus_2"), 6));
			
			
			// Level 1 potion with amount 6.
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 6), (uint)EnumItemList.GAMEITEM);
		}
		
		
		/// <summary>
		/// Same items, levels and list placement as location_forest_01_general_a_level_04, but
		/// written out separately instead of delegated, so a change to one does not reach the
		/// other.
		/// </summary>
		public static void location_forest_02_island_a_level_01(DataWorld w) {
			w.player.level = 5;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/body_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/boots_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/gloves_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/helmet_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/pants_2"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/shield_2"), 6));
			
			//acc
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/accessory/steel/amulet_1"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/accessory/steel/ring_1"), 6), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/_sword/1"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/_staff/1"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/_bow/1"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/quiver/leather/quiver_2"), 6));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/focus/crystal_ball/focus_2"), 6));
			
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 6), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Resolved only when the converted start location produces exactly this name. Level 5
		/// player with a padded set where the body is item level 6 and the other four pieces are
		/// level 5.
		/// </summary>
		public static void location_default_level_03(DataWorld w) {
			w.player.level = 5;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/body_1"), 6), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/boots_1"), 5), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/gloves_1"), 5), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/helmet_1"), 5), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/padded/pants_1"), 5), (uint)EnumItemList.GAMEITEM);
		}

		/// <summary>
		/// Same start as level 01 of this location.
		/// </summary>
		public static void location_forest_02_island_a_level_02(DataWorld w) {
			location_forest_02_island_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01 of this location.
		/// </summary>
		public static void location_forest_02_island_a_level_03(DataWorld w) {
			location_forest_02_island_a_level_01(w);
		}

		/// <summary>
		/// Level 7 player with a quilted set and a bow at item level 7, all in GAMEITEM, plus a
		/// potion stack of 6.
		/// </summary>
		public static void location_forest_02_island_a_level_04(DataWorld w) {
			w.player.level = 7;
			
			//defence
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/helmet_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 7), (uint)EnumItemList.GAMEITEM);

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/_bow/1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 6), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Level 7 player with a quilted set at item level 7. The footman's axe and hunting bow get
		/// no list argument and go to list 0, while the sword and shield go to GAMEITEM. The potion
		/// stack holds 3.
		/// </summary>
		public static void location_forest_03_cave_a_level_01(DataWorld w) {
			w.player.level = 7;
			
			//defence
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/helmet_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 7));

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 7), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/shield_1"), 7), (uint)EnumItemList.GAMEITEM);			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/hunting_bow/1"), 7));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_forest_03_cave_a_level_02(DataWorld w) {
			location_forest_03_cave_a_level_01(w);
		}
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_03_cave_a_level_03(DataWorld w) {
			location_forest_03_cave_a_level_01(w);
		}
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_03_cave_a_level_04(DataWorld w) {
			location_forest_03_cave_a_level_01(w);
		}

		/// <summary>
		/// Level 8 player with gear at item level 8. The helmet and shield are cloth rather than
		/// quilted, and the axe and test bow go to list 0.
		/// </summary>
		public static void location_forest_04_forest_a_level_01(DataWorld w) {
			w.player.level = 8;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/test/weapon/bow/lvl_6++"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 5 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_forest_04_forest_a_level_02(DataWorld w) {
			location_forest_04_forest_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_04_forest_a_level_03(DataWorld w) {
			location_forest_04_forest_a_level_01(w);
		}

		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_04_forest_a_level_04(DataWorld w) {
			location_forest_04_forest_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_forest_04_forest_a_level_05(DataWorld w) {
			location_forest_04_forest_a_level_01(w);
		}
		
		/// <summary>
		/// Level 10 player. The quilted body is item level 10 and the rest of the gear is level 8.
		/// The sword, shield, bow and quiver go to list 0, the staff goes to GAMEITEM, and the
		/// potion stack is level 1 with amount 20.
		/// </summary>
		public static void location_ruins_01_general_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_2"), 10), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/_sword/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/shield_1"), 8));
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_3"), 1, 20), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/_bow/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/quiver/leather/quiver_1"), 8));

			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/_staff/1"), 8), (uint)EnumItemList.GAMEITEM);
			
		}

		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_ruins_01_general_a_level_02(DataWorld w) {
			location_ruins_01_general_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_01_general_a_level_03(DataWorld w) {
			location_ruins_01_general_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_01_general_a_level_04(DataWorld w) {
			location_ruins_01_general_a_level_01(w);
		}

		/// <summary>
		/// Level 10 player with item level 8 gear: quilted armor except for a cloth helmet and
		/// shield, the axe in list 0, and 3 potions.
		/// </summary>
		public static void location_ruins_02_road_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_ruins_02_road_a_level_02(DataWorld w) {
			location_ruins_02_road_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_02_road_a_level_03(DataWorld w) {
			location_ruins_02_road_a_level_01(w);
		}

		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_02_road_a_level_04(DataWorld w) {
			location_ruins_02_road_a_level_01(w);
		}
		
		/// <summary>
		/// Item for item the same loadout as location_ruins_02_road_a_level_01, written out
		/// separately.
		/// </summary>
		public static void location_ruins_03_tower_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_ruins_03_tower_a_level_02(DataWorld w) {
			location_ruins_03_tower_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_03_tower_a_level_03(DataWorld w) {
			location_ruins_03_tower_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_03_tower_a_level_04(DataWorld w) {
			location_ruins_03_tower_a_level_01(w);
		}

		/// <summary>
		/// Same as the road and tower loadouts, plus a novice staff that also goes to list 0.
		/// </summary>
		public static void location_ruins_04_old_town_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/novice_staff/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_ruins_04_old_town_a_level_02(DataWorld w) {
			location_ruins_04_old_town_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_04_old_town_a_level_03(DataWorld w) {
			location_ruins_04_old_town_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_ruins_04_old_town_a_level_04(DataWorld w) {
			location_ruins_04_old_town_a_level_01(w);
		}

		/// <summary>
		/// Same as the old town loadout, except that the helmet is quilted instead of cloth.
		/// </summary>
		public static void location_mountains_01_general_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/novice_staff/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_mountains_01_general_a_level_02(DataWorld w) {
			location_mountains_01_general_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_mountains_01_general_a_level_03(DataWorld w) {
			location_mountains_01_general_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_mountains_01_general_a_level_04(DataWorld w) {
			location_mountains_01_general_a_level_01(w);
		}

		/// <summary>
		/// Item for item the same loadout as location_mountains_01_general_a_level_01, written out
		/// separately.
		/// </summary>
		public static void location_mountains_03_midland_a_level_01(DataWorld w) {
			w.player.level = 10;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/body_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/boots_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/gloves_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/helmet_1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/quilted/pants_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/staff/novice_staff/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/axe/footmans_axe/1"), 8));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/gladius/1"), 8), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/cloth/shield_1"), 8), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_2"), 1, 3), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Levels 2 to 4 of this location all reuse the level 01 loadout.
		/// </summary>
		public static void location_mountains_03_midland_a_level_02(DataWorld w) {
			location_mountains_03_midland_a_level_01(w);		
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_mountains_03_midland_a_level_03(DataWorld w) {
			location_mountains_03_midland_a_level_01(w);
		}
		
		/// <summary>
		/// Same start as level 01.
		/// </summary>
		public static void location_mountains_03_midland_a_level_04(DataWorld w) {
			location_mountains_03_midland_a_level_01(w);
		}

		/// <summary>
		/// Level 60 player with a full ultimate armor set, shield and sword at item level 55, all
		/// in GAMEITEM, plus a potion stack of 8 at level 1.
		/// </summary>
		public static void location_fields_01_farmlands_z_level_01(DataWorld w) {
			w.player.level = 60;
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/body_4"), 55), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/boots_4"), 55), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/gloves_4"), 55), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/helmet_4"), 55), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/pants_4"), 55), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/ultimate/shield_4"), 55), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/ultimate/4"), 55), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_9"), 1, 8), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Its name has no level suffix, so it runs only when the converted start location yields
		/// exactly this name. Level 11 player with leather gear at item level 10. The sabre and
		/// shield go to list 0 and the bow and quiver to GAMEITEM; the potion stack holds 6.
		/// </summary>
		public static void location_forest_03_cave_test_duel_location(DataWorld w) {
			w.player.level = 11;
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/body_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/boots_1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/gloves_1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/helmet_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/pants_1"), 10), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/sabre/1"), 10));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/long_bow/1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/quiver/leather/quiver_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/shield_2"), 10));
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_5"), 1, 6), (uint)EnumItemList.GAMEITEM);
		}
		
		/// <summary>
		/// Same items, levels and list placement as location_forest_03_cave_test_duel_location,
		/// except that the player level is 10 instead of 11.
		/// </summary>
		public static void location_forest_02_island_b_level_01(DataWorld w) {
			w.player.level = 10;
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/body_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/boots_1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/gloves_1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/helmet_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/pants_1"), 10), (uint)EnumItemList.GAMEITEM);
			
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/sword/sabre/1"), 10));
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/weapon/bow/long_bow/1"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/offhand/quiver/leather/quiver_2"), 10), (uint)EnumItemList.GAMEITEM);
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/armor/leather/shield_2"), 10));
			//restory HP potions
			AddItem(w, InitialData.CreateItem(G.conf.ValidID("@item/potion/lvl_5"), 1, 6), (uint)EnumItemList.GAMEITEM);
		}
	}
}
