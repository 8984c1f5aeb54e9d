/*
 * Gives out the configuration object of script behavior-tree nodes, one private static method per
 * node type, all with the same signature: (BehaviorTreeNode, ref DynVal, bool). Each method casts
 * the node to its exact game.Node_Script_* type and reads its conf member. It stores that conf in
 * the caller's DynVal through the ref parameter and, when asked, calls conf.reset() afterwards.
 * The methods share no state and never call each other, so they can be used in any order. The
 * class is partial, so these methods can be reached from any other part of BHL_AutoBindings.
 */
namespace bhl
{
	using UnityEngine;
	using bh;

	public static partial class BHL_AutoBindings
	{
		/// <summary>
		/// Gets the conf of a StatusEffectSetImmunityTemp node and puts it in v.obj; with reset
		/// true, the same conf is then reset. Every method below follows these steps and differs
		/// only in the node type it casts to. Because the methods are private, only
		/// BHL_AutoBindings code can call them. Their shared signature lets one delegate type hold
		/// any of them.
		/// </summary>
		static void GetConf_StatusEffectSetImmunityTemp (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The explicit cast is the only type check. A node of any other type throws
			// InvalidCastException here. A null n fails no later than the read of conf on the next
			// line.
			var node = (game.Node_Script_StatusEffectSetImmunityTemp)n;
			// The conf is read once into a local, so the value stored in v and the value reset
			// below come from the same read of node.conf.
			var conf = node.conf;
			// v is passed by ref, so this assignment changes the caller's DynVal itself. Only its
			// obj member is written; any other members of v keep whatever the caller left in them.
			v.obj = conf;
			// The reset runs after the store, and only when reset is true. With false, the conf
			// goes out holding its current values, so a caller that wants defaults must pass true.
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// Like the immunity-temp accessor above, but the cast is to
		/// Node_Script_StatusEffectSetImmunityGuard. Passing a Temp node here, or a Guard node to
		/// the method above, throws at the cast.
		/// </summary>
		static void GetConf_StatusEffectSetImmunityGuard (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_StatusEffectSetImmunityGuard)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// Say and SaySimple below are separate node types with separate accessors, so each one
		/// accepts only its own node class.
		/// </summary>
		static void GetConf_Say (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_Say)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_SaySimple (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SaySimple)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// The method name and the cast must name the same node type. A copy that changes one
		/// without the other would still compile but would throw at run time.
		/// </summary>
		static void GetConf_UnitChange (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitChange)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UseWeaponAbility (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UseWeaponAbility)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_FriendRemove (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FriendRemove)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_PartyIs (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_PartyIs)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// UnitHasItem and UnitHasItemToEquip just below are distinct casts. A node of one type
		/// handed to the other's accessor throws InvalidCastException rather than returning null.
		/// </summary>
		static void GetConf_UnitHasItem (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasItem)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_PointToObject (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_PointToObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ObjectIsActive (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ObjectIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnitHasItemToEquip (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnitHasAbilityToEquip (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasAbilityToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// The Show* accessors from here down to ShowManaToExtract each check only their own node
		/// type. None of them looks inside conf before handing it out.
		/// </summary>
		static void GetConf_ShowItemToEquip (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowAbilityToEquip (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowItemToSell (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowItemToSell)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowItemToUpgrade (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowItemToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowAbilityToUpgrade (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowAbilityToExtract (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToExtract)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowManaToExtract (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowManaToExtract)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnitHasAbilityToUpgrade (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasAbilityToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// Nothing is computed from the conf here. The conf object is passed on as stored on the
		/// node, and the only change made to it is the optional reset.
		/// </summary>
		static void GetConf_CountInventoryValue (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CountInventoryValue)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_CanStartCraftNow (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CanStartCraftNow)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowCraftIngredient (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowCraftIngredient)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnitHasEnoughItemsToUpgradeSomething (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasEnoughItemsToUpgradeSomething)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowObject (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GetPotionCost (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GetPotionCost)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_FindVisibleLootChest (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindVisibleLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// CanAddJob, HasJobDone and FindJob are three independent accessors. Resetting through one
		/// of them affects only the conf of the node passed in, not the conf of other job nodes.
		/// </summary>
		static void GetConf_CanAddJob (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CanAddJob)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_HasJobDone (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_HasJobDone)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_FindJob (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindJob)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// The EventFire and EventWait accessors cast to two different node classes, so each one's
		/// conf is reached only through its own method.
		/// </summary>
		static void GetConf_EventFire (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EventFire)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_EventWait (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EventWait)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowUnit (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowUnit)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnitIsShown (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitIsShown)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// AsyncLoadAssets, UnloadAssets and AsyncPreloadDLCs are handled the same way as the other
		/// nodes. The accessor does no loading or waiting itself; it only returns the conf and, if
		/// asked, resets it.
		/// </summary>
		static void GetConf_AsyncLoadAssets (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_AsyncLoadAssets)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UnloadAssets (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnloadAssets)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_AsyncPreloadDLCs (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_AsyncPreloadDLCs)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_CraftUIIsActive (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CraftUIIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_StatsEvent (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_StatsEvent)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// DungeonIsComplete, LevelIsComplete and GateIsOpen each return their node's conf. The
		/// reset flag is the only input that changes what happens to that conf.
		/// </summary>
		static void GetConf_DungeonIsComplete (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_DungeonIsComplete)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_LevelIsComplete (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LevelIsComplete)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GateIsOpen (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GateIsOpen)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_IsInLocation (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsInLocation)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GotoActiveArena (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GotoActiveArena)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GotoLootChest (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GotoLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GotoNearSelfRand (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GotoNearSelfRand)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// SetUIInput, ClickUIButton and UIButtonIsActive each cast to their own node type. A null
		/// node fails here exactly as in the first accessor.
		/// </summary>
		static void GetConf_SetUIInput (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SetUIInput)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ClickUIButton (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ClickUIButton)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UIButtonIsActive (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UIButtonIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_LookAroundForLoot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LookAroundForLoot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_PickUpLoot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_PickUpLoot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// The select and equip accessors from here on have no other side effects. Apart from the
		/// optional conf.reset(), the only write is to v.obj.
		/// </summary>
		static void GetConf_SelectItemToEquip (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_TryEquipAnyAbilityFromInventory (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_TryEquipAnyAbilityFromInventory)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ClickUIInventorySlot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ClickUIInventorySlot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_CheckForLootChest (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CheckForLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_OpenLootChest (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_GetPotionCount (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GetPotionCount)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_IsHealingPotionReady (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsHealingPotionReady)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// With reset false, calling this twice for the same node stores the same conf in v both
		/// times. With reset true, each call also resets the conf again.
		/// </summary>
		static void GetConf_SelectNextDungeon (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectNextDungeon)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_UseAbility (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UseAbility)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_IsInventoryAboutToBeFull (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsInventoryAboutToBeFull)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_HasInventoryUpgrade (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_HasInventoryUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ClickTownObject (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ClickTownObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_SelectItemToSell (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectItemToSell)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_LevelAndEquipment (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LevelAndEquipment)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// IsGameOver, EditorPause, EditorStop and ResetGame are handled exactly like gameplay
		/// nodes. No editor-only or build-specific branch is taken in these accessors.
		/// </summary>
		static void GetConf_IsGameOver (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsGameOver)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_EditorPause (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EditorPause)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_EditorStop (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EditorStop)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ResetGame (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ResetGame)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// BotWarning and BotFinishGame follow the same cast, store and optional reset steps. A
		/// wrong node type throws at the cast, so the error shows up where the conf is requested.
		/// </summary>
		static void GetConf_BotWarning (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_BotWarning)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_BotFinishGame (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_BotFinishGame)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_CommitNewPlayer (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CommitNewPlayer)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_OpenRateGameUI (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenRateGameUI)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_OpenFriendInfoUI (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenFriendInfoUI)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// The POI_* accessors from here through POI_ArrangeMeetPoint each cast to their own
		/// Node_Script_POI_* class. Sharing a name prefix does not let one accept another's node.
		/// </summary>
		static void GetConf_POI_Find (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_Find)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_POI_GetGoPos (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_GetGoPos)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_POI_GetGoRot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_GetGoRot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_POI_SetOccupation (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_SetOccupation)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_POI_ArrangeMeetPoint (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_ArrangeMeetPoint)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_StrangerRemove (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_StrangerRemove)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// MsgSend, MsgBroadcast, MsgPeek and MsgWait each return their own node's conf. No message
		/// is sent, read or awaited here.
		/// </summary>
		static void GetConf_MsgSend (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgSend)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_MsgBroadcast (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgBroadcast)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_MsgPeek (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgPeek)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_MsgWait (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgWait)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_FindLootIcon (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindLootIcon)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// FocusCamera and ShowHintAccent only expose their conf. Any camera or UI effect belongs
		/// to the node itself and is not triggered by this accessor.
		/// </summary>
		static void GetConf_FocusCamera (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FocusCamera)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_ShowHintAccent (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowHintAccent)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_AchievementUnlock (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_AchievementUnlock)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void GetConf_CloseFloaters (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CloseFloaters)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// IsBot and CheckRestartGameByBot below are the last two accessors. They follow the same
		/// rules: an exact node type, the conf stored in v.obj, and a reset only when the flag is
		/// true.
		/// </summary>
		static void GetConf_IsBot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsBot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		/// <summary>
		/// As in every accessor here, a node that is not a Node_Script_CheckRestartGameByBot throws
		/// InvalidCastException, and a null node fails by the conf read.
		/// </summary>
		static void GetConf_CheckRestartGameByBot (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CheckRestartGameByBot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
	}
}
