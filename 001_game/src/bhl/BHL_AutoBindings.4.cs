namespace bhl
{
	using UnityEngine;
	using bh;

	public static partial class BHL_AutoBindings
	{
		/// <summary>
		/// Every method in this class has the same shape: take a behaviour-tree node of one exact
		/// script type, hand its conf object to the script through v, and optionally call reset on
		/// that conf. Only the cast type differs, so a change to the pattern here should be made in
		/// every method.
		/// </summary>
		static void dqi (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The cast is a hard cast, not "as". A node of any other type throws
			// InvalidCastException, so each method must only be paired with its own node class. A
			// null node passes the cast and then throws NullReferenceException on the next line.
			var node = (game.Node_Script_StatusEffectSetImmunityTemp)n;
			// The conf is read straight from the node with no null check. A node whose conf is
			// null leaves v.obj null, and with reset true it throws here.
			var conf = node.conf;
			// v.obj is written before any reset, and v is passed by ref so the caller's DynVal
			// sees the write. If reset throws, v.obj already holds this conf.
			v.obj = conf;
			// With reset false the conf goes out exactly as the node holds it. With reset true,
			// reset runs on the same conf that was just stored in v.obj, so the script and the
			// node refer to the values after the reset.
			if (reset) {
				conf.reset ();
			}
		}
		static void dqk (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Hard cast: this method must be registered only for StatusEffectSetImmunityGuard
			// nodes. Any other node type throws.
			var node = (game.Node_Script_StatusEffectSetImmunityGuard)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqm (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for Say nodes. The conf handed to the script is the node's own field,
			// not a fresh object built here.
			var node = (game.Node_Script_Say)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqo (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for SaySimple nodes.
			var node = (game.Node_Script_SaySimple)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqq (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for UnitChange nodes.
			var node = (game.Node_Script_UnitChange)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqs (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for UseWeaponAbility nodes.
			var node = (game.Node_Script_UseWeaponAbility)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqu (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for FriendRemove nodes.
			var node = (game.Node_Script_FriendRemove)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqw (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for PartyIs nodes.
			var node = (game.Node_Script_PartyIs)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dqy (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for UnitHasItem nodes. Note that UnitHasItemToEquip has its own method
			// and its own cast.
			var node = (game.Node_Script_UnitHasItem)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dra (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_PointToObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drc (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ObjectIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dre (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Casts to UnitHasItemToEquip only. Passing a UnitHasItem node here throws, even
			// though the names are close.
			var node = (game.Node_Script_UnitHasItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drg (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasAbilityToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dri (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The Show* nodes each get a separate method because the cast type must match exactly.
			var node = (game.Node_Script_ShowItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drk (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drm (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowItemToSell)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dro (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowItemToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drq (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drs (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowAbilityToExtract)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dru (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowManaToExtract)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void drw (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitHasAbilityToUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dry (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for CountInventoryValue nodes.
			var node = (game.Node_Script_CountInventoryValue)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsa (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for CanStartCraftNow nodes.
			var node = (game.Node_Script_CanStartCraftNow)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsc (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowCraftIngredient)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dse (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for UnitHasEnoughItemsToUpgradeSomething nodes.
			var node = (game.Node_Script_UnitHasEnoughItemsToUpgradeSomething)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsg (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsi (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GetPotionCost)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsk (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindVisibleLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsm (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The three job nodes (CanAddJob, HasJobDone and FindJob) each expose their own conf
			// through separate methods.
			var node = (game.Node_Script_CanAddJob)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dso (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_HasJobDone)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsq (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindJob)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dss (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// EventFire and EventWait are separate node types with separate confs. Resetting one
			// does not touch the other.
			var node = (game.Node_Script_EventFire)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsv (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EventWait)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsx (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowUnit)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dsz (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnitIsShown)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtb (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for AsyncLoadAssets nodes. Any reset happens here, synchronously,
			// before the caller continues.
			var node = (game.Node_Script_AsyncLoadAssets)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtd (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UnloadAssets)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtf (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for AsyncPreloadDLCs nodes.
			var node = (game.Node_Script_AsyncPreloadDLCs)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dth (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CraftUIIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtj (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_StatsEvent)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtl (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_DungeonIsComplete)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtn (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LevelIsComplete)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtp (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GateIsOpen)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtr (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsInLocation)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtt (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The Goto* nodes each get a separate method because the cast type must match exactly.
			var node = (game.Node_Script_GotoActiveArena)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtv (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GotoLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtx (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GotoNearSelfRand)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dtz (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SetUIInput)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dub (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for ClickUIButton nodes.
			var node = (game.Node_Script_ClickUIButton)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dud (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for UIButtonIsActive nodes.
			var node = (game.Node_Script_UIButtonIsActive)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void duf (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LookAroundForLoot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void duh (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_PickUpLoot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void duj (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectItemToEquip)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dul (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_TryEquipAnyAbilityFromInventory)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dun (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for ClickUIInventorySlot nodes.
			var node = (game.Node_Script_ClickUIInventorySlot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dup (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CheckForLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dur (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenLootChest)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dut (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_GetPotionCount)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void duv (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for IsHealingPotionReady nodes.
			var node = (game.Node_Script_IsHealingPotionReady)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dux (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectNextDungeon)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void duz (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_UseAbility)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvb (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsInventoryAboutToBeFull)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvd (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_HasInventoryUpgrade)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvf (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ClickTownObject)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvh (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_SelectItemToSell)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvj (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_LevelAndEquipment)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvl (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_IsGameOver)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvn (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// EditorPause and EditorStop follow the same pattern. Nothing here checks whether the
			// game runs in the editor.
			var node = (game.Node_Script_EditorPause)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvp (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_EditorStop)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvr (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for ResetGame nodes. The reset flag affects only this node's conf, not
			// the game state.
			var node = (game.Node_Script_ResetGame)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvt (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The Bot* nodes follow the same pattern as the other nodes.
			var node = (game.Node_Script_BotWarning)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvv (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_BotFinishGame)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvx (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for CommitNewPlayer nodes.
			var node = (game.Node_Script_CommitNewPlayer)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dvz (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenRateGameUI)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwb (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_OpenFriendInfoUI)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwd (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The POI_* nodes (Find, GetGoPos, GetGoRot, SetOccupation and ArrangeMeetPoint) each
			// have their own conf and their own method.
			var node = (game.Node_Script_POI_Find)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwf (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_GetGoPos)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwh (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_GetGoRot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwj (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_SetOccupation)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwl (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_POI_ArrangeMeetPoint)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwn (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_StrangerRemove)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwp (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// The Msg* nodes (Send, Broadcast, Peek and Wait) each expose their own conf. A reset
			// on one leaves the others unchanged.
			var node = (game.Node_Script_MsgSend)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwr (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgBroadcast)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwt (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgPeek)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwv (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_MsgWait)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwx (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_FindLootIcon)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dwz (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for FocusCamera nodes.
			var node = (game.Node_Script_FocusCamera)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dxb (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_ShowHintAccent)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dxd (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for AchievementUnlock nodes.
			var node = (game.Node_Script_AchievementUnlock)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dxf (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			var node = (game.Node_Script_CloseFloaters)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dxh (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for IsBot nodes.
			var node = (game.Node_Script_IsBot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
		static void dxj (BehaviorTreeNode n, ref DynVal v, bool reset)
		{
			// Same pattern for CheckRestartGameByBot nodes. As in every method here, a wrong node
			// type throws at the cast rather than returning quietly.
			var node = (game.Node_Script_CheckRestartGameByBot)n;
			var conf = node.conf;
			v.obj = conf;
			if (reset) {
				conf.reset ();
			}
		}
	}
}
