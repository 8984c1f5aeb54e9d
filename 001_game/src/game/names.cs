/*
 * Registers the Nodes.cs node classes with bhl in two halves. The Node methods are factories, one
 * per node class, each building a new instance on every call, so node fields such as flags,
 * counters or saved layers are never shared between objects. The Script methods, under the same
 * game_Node_Script_ names, declare each call's parameters on a bhl.Meta.Function. The names, types
 * and defaults declared there match the conf fields and agent components the node classes read.
 * Both classes are split into several partial blocks that form a single class each.
 */
using System.Collections.Generic;

namespace game {
	public static partial class Node {
		/// <summary>
		/// Each factory builds a new node; classes with fields rely on this to keep their state
		/// separate.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_IsSpawnedOnActiveArena() { return new Node_Script_IsSpawnedOnActiveArena(); }
		public static bhl.IBHNode game_Node_Script_PlayIdleMusic() { return new Node_Script_PlayIdleMusic(); }
		/// <summary>
		/// Needs its own instance because the changed flag and the event subscription belong to the
		/// object.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_WaitEquipmentChanged() { return new Node_Script_WaitEquipmentChanged(); }
		public static bhl.IBHNode game_Node_Script_GetLocationLevel() { return new Node_Script_GetLocationLevel(); }
		/// <summary>
		/// Its search helpers are static, so they hold no state of this instance.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_GetProjectilesAvoidPos() { return new Node_Script_GetProjectilesAvoidPos(); }
	}// class Node

	public static partial class Node {
		/// <summary>
		/// Uses the static projectile counter of Node_Script_GetProjectilesAvoidPos without
		/// creating that node.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_IsUnitUnderProjectilesAttack() { return new Node_Script_IsUnitUnderProjectilesAttack(); }
		public static bhl.IBHNode game_Node_Script_AddAttackIntentionCircle() { return new Node_Script_AddAttackIntentionCircle(); }
		public static bhl.IBHNode game_Node_Script_IsUnitUnderAttackIntention() { return new Node_Script_IsUnitUnderAttackIntention(); }
		/// <summary>
		/// The avoid search keeps nothing between calls; every execute samples anew.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_GetAttacksIntentionsAvoidPos() { return new Node_Script_GetAttacksIntentionsAvoidPos(); }
		public static bhl.IBHNode game_Node_Script_AddAttackIntentionSector() { return new Node_Script_AddAttackIntentionSector(); }
		public static bhl.IBHNode game_Node_Script_SetLighting() { return new Node_Script_SetLighting(); }
		public static bhl.IBHNode game_Node_Script_DateReached() { return new Node_Script_DateReached(); }
		public static bhl.IBHNode game_Node_Script_AddPromoEvent() { return new Node_Script_AddPromoEvent(); }
		public static bhl.IBHNode game_Node_Script_RemovePromoEvent() { return new Node_Script_RemovePromoEvent(); }
	}// class Node

	public static partial class Node {
		public static bhl.IBHNode game_Node_Script_LimitIsReached() { return new Node_Script_LimitIsReached(); }
		public static bhl.IBHNode game_Node_Script_LimitAdd() { return new Node_Script_LimitAdd(); }
		public static bhl.IBHNode game_Node_Script_RollRandomPlayerName() { return new Node_Script_RollRandomPlayerName(); }
		public static bhl.IBHNode game_Node_Script_GetRandomPlayerName() { return new Node_Script_GetRandomPlayerName(); }
		public static bhl.IBHNode game_Node_Script_SetCharacterName() { return new Node_Script_SetCharacterName(); }
		public static bhl.IBHNode game_Node_Script_GetCharacterName() { return new Node_Script_GetCharacterName(); }
		public static bhl.IBHNode game_Node_Script_ResetAllCooldowns() { return new Node_Script_ResetAllCooldowns(); }
		public static bhl.IBHNode game_Node_Script_IsHealingNow() { return new Node_Script_IsHealingNow(); }
		public static bhl.IBHNode game_Node_Script_SetAbilVulnerabilityTemp() { return new Node_Script_SetAbilVulnerabilityTemp(); }
		public static bhl.IBHNode game_Node_Script_IsEquipped() { return new Node_Script_IsEquipped(); }
	}// class Node

	public static partial class Node {
		public static bhl.IBHNode game_Node_Script_RestoreDailyRewards() { return new Node_Script_RestoreDailyRewards(); }
		public static bhl.IBHNode game_Node_Script_UnlockDailyReward() { return new Node_Script_UnlockDailyReward(); }
		/// <summary>
		/// previous_layer is stored on the instance between execute and defer, so a shared instance
		/// would mix saved layers.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_SetLayerTemp() { return new Node_Script_SetLayerTemp(); }
		public static bhl.IBHNode game_Node_Script_IsPartyMember() { return new Node_Script_IsPartyMember(); }
		public static bhl.IBHNode game_Node_Script_EnableColliders() { return new Node_Script_EnableColliders(); }
		public static bhl.IBHNode game_Node_Script_StartMovieCapture() { return new Node_Script_StartMovieCapture(); }
		public static bhl.IBHNode game_Node_Script_StopMovieCapture() { return new Node_Script_StopMovieCapture(); }
		public static bhl.IBHNode game_Node_Script_ShowUI() { return new Node_Script_ShowUI(); }
		public static bhl.IBHNode game_Node_Script_ForceCharacterLevel() { return new Node_Script_ForceCharacterLevel(); }
		public static bhl.IBHNode game_Node_Script_GenerateCharacterEquipment() { return new Node_Script_GenerateCharacterEquipment(); }
		public static bhl.IBHNode game_Node_Script_ResetCharacterEquipment() { return new Node_Script_ResetCharacterEquipment(); }
		public static bhl.IBHNode game_Node_Script_SleepPlayer() { return new Node_Script_SleepPlayer(); }
		/// <summary>
		/// count and t live on the instance and count is reset in init.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_Exception() { return new Node_Script_Exception(); }
		public static bhl.IBHNode game_Node_Script_SetCaptureFrameRate() { return new Node_Script_SetCaptureFrameRate(); }
		public static bhl.IBHNode game_Node_Script_KillUnits() { return new Node_Script_KillUnits(); }
		public static bhl.IBHNode game_Node_Script_StopAIUpdate() { return new Node_Script_StopAIUpdate(); }
	}// class Node

	public static partial class Node {
		public static bhl.IBHNode game_Node_Script_SetIsBot() { return new Node_Script_SetIsBot(); }
		/// <summary>
		/// Each instance snapshots its own target and hit_count in init.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_WaitUnitHit() { return new Node_Script_WaitUnitHit(); }
		public static bhl.IBHNode game_Node_Script_GetUnitHitCount() { return new Node_Script_GetUnitHitCount(); }
		public static bhl.IBHNode game_Node_Script_GetNearestPosInView() { return new Node_Script_GetNearestPosInView(); }
		/// <summary>
		/// The NameUI initializer is static and shared by all instances.
		/// </summary>
		public static bhl.IBHNode game_Node_Script_TutorialShowNameUI() { return new Node_Script_TutorialShowNameUI(); }
		public static bhl.IBHNode game_Node_Script_TSRandom() { return new Node_Script_TSRandom(); }
		public static bhl.IBHNode game_Node_Script_ShowFText() { return new Node_Script_ShowFText(); }
		public static bhl.IBHNode game_Node_Script_GetUnitHPMax() { return new Node_Script_GetUnitHPMax(); }
		public static bhl.IBHNode game_Node_Script_GetUnitAPS() { return new Node_Script_GetUnitAPS(); }
		public static bhl.IBHNode game_Node_Script_GetUnitBaseDamage() { return new Node_Script_GetUnitBaseDamage(); }
		public static bhl.IBHNode game_Node_Script_CheatHireFriend() { return new Node_Script_CheatHireFriend(); }
	}// class Node

	public static partial class Node {
		public static bhl.IBHNode game_Node_Script_AddAbilityCounter() { return new Node_Script_AddAbilityCounter(); }
		public static bhl.IBHNode game_Node_Script_SetAbilityCounter() { return new Node_Script_SetAbilityCounter(); }
		public static bhl.IBHNode game_Node_Script_RemoveAbilityCounter() { return new Node_Script_RemoveAbilityCounter(); }
		public static bhl.IBHNode game_Node_Script_IsInTown() { return new Node_Script_IsInTown(); }
		public static bhl.IBHNode game_Node_Script_GetCharacterLevel() { return new Node_Script_GetCharacterLevel(); }
		public static bhl.IBHNode game_Node_Script_GetCharacterAttackLevel() { return new Node_Script_GetCharacterAttackLevel(); }
		public static bhl.IBHNode game_Node_Script_ForceArmor() { return new Node_Script_ForceArmor(); }
		public static bhl.IBHNode game_Node_Script_GetTimeOnLevel() { return new Node_Script_GetTimeOnLevel(); }
	}// class Node

	public static partial class Script {
		/// <summary>
		/// Declares agent as Unit, the component the node fetches with AsComponent.
		/// </summary>
		public static void game_Node_Script_IsSpawnedOnActiveArena(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); }
		/// <summary>
		/// No parameters; the node touches only global state.
		/// </summary>
		public static void game_Node_Script_PlayIdleMusic(bhl.Meta.Function fn) {}
		public static void game_Node_Script_WaitEquipmentChanged(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); }
		/// <summary>
		/// var names the memory slot that receives the location level.
		/// </summary>
		public static void game_Node_Script_GetLocationLevel(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); }
		/// <summary>
		/// Both step bounds default to 3, so unless a script overrides them Random.Range(3, 3)
		/// gives a fixed step length of 3 units.
		/// </summary>
		public static void game_Node_Script_GetProjectilesAvoidPos(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<VarName>("var"); fn.Param<float>("min_step", 3f); fn.Param<float>("max_step", 3f); }
	}// class Script

	public static partial class Script {
		public static void game_Node_Script_IsUnitUnderProjectilesAttack(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); }
		/// <summary>
		/// Declares agent as Memory while the node also fetches a Unit from it. party has a default
		/// and is combined with the unit's own party by Combat.ResolveParty. pos_var must name a
		/// slot holding a Vector3.
		/// </summary>
		public static void game_Node_Script_AddAttackIntentionCircle(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<EnumParty>("party", "action"); fn.Param<VarName>("pos_var"); fn.Param<float>("radius"); fn.Param<float>("ttl"); }
		/// <summary>
		/// Takes only the agent; the registry test uses the unit's current position.
		/// </summary>
		public static void game_Node_Script_IsUnitUnderAttackIntention(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); }
		/// <summary>
		/// Same step defaults as the projectile search, so the step length is 3 unless overridden.
		/// </summary>
		public static void game_Node_Script_GetAttacksIntentionsAvoidPos(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<VarName>("var"); fn.Param<float>("min_step", 3f); fn.Param<float>("max_step", 3f); }
		public static void game_Node_Script_AddAttackIntentionSector(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<EnumParty>("party", "action"); fn.Param<float>("radius"); fn.Param<float>("angle"); fn.Param<float>("ttl"); }
		/// <summary>
		/// value is an int, and only 1 counts as true in the node.
		/// </summary>
		public static void game_Node_Script_SetLighting(bhl.Meta.Function fn) { fn.Param<int>("value"); }
		/// <summary>
		/// universal defaults to 0, which selects the LocalOffsetToDate branch; any positive value
		/// compares the stamp directly.
		/// </summary>
		public static void game_Node_Script_DateReached(bhl.Meta.Function fn) { fn.Param<double>("stamp"); fn.Param<int>("universal", 0); }
		/// <summary>
		/// events defaults to an empty list, for which execute adds nothing and GetConf returns
		/// null.
		/// </summary>
		public static void game_Node_Script_AddPromoEvent(bhl.Meta.Function fn) { fn.Param<List<ConfPromoEvent>>("events", "[]"); }
		/// <summary>
		/// tag is passed to PromoEvents.Remove as is.
		/// </summary>
		public static void game_Node_Script_RemovePromoEvent(bhl.Meta.Function fn) { fn.Param<string>("tag"); }
	}// class Script

	public static partial class Script {
		/// <summary>
		/// arg is optional; limit and arg together form the id passed to Limits.
		/// </summary>
		public static void game_Node_Script_LimitIsReached(bhl.Meta.Function fn) { fn.Param<EnumLimit>("limit"); fn.Param<string>("arg", ""); }
		/// <summary>
		/// Must use the same limit and arg as the matching LimitIsReached call to affect that id;
		/// val is an int added through Limits.Add.
		/// </summary>
		public static void game_Node_Script_LimitAdd(bhl.Meta.Function fn) { fn.Param<EnumLimit>("limit"); fn.Param<string>("arg", ""); fn.Param<int>("val"); }
		/// <summary>
		/// No parameters; the rolled name is kept in PvpUtils.random_name.
		/// </summary>
		public static void game_Node_Script_RollRandomPlayerName(bhl.Meta.Function fn) {}
		public static void game_Node_Script_GetRandomPlayerName(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); }
		/// <summary>
		/// target is optional and is resolved relative to the agent object; var must hold a string.
		/// </summary>
		public static void game_Node_Script_SetCharacterName(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); fn.Param<ObjectSearchRef>("target", ""); }
		/// <summary>
		/// Writes the name into the agent's memory under var.
		/// </summary>
		public static void game_Node_Script_GetCharacterName(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); fn.Param<ObjectSearchRef>("target", ""); }
		/// <summary>
		/// The two int flags are read as true when above 0, and total_time_mult is forwarded as a
		/// float.
		/// </summary>
		public static void game_Node_Script_ResetAllCooldowns(bhl.Meta.Function fn) { fn.Param<int>("except_healing"); fn.Param<int>("show_unit_vfx"); fn.Param<float>("total_time_mult"); fn.Param<ObjectSearchRef>("target", ""); }
		/// <summary>
		/// agent is typed Abilities, matching the component the node fetches.
		/// </summary>
		public static void game_Node_Script_IsHealingNow(bhl.Meta.Function fn) { fn.Param<Abilities>("agent"); }
		/// <summary>
		/// ability_group and tweak are read by both init and defer, so one value serves both the
		/// tweak and the untweak.
		/// </summary>
		public static void game_Node_Script_SetAbilVulnerabilityTemp(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<EnumUnitAbilityGroup>("ability_group"); fn.Param<float>("tweak"); }
		/// <summary>
		/// agent is typed Equipment; its slots are scanned for equip_category.
		/// </summary>
		public static void game_Node_Script_IsEquipped(bhl.Meta.Function fn) { fn.Param<Equipment>("agent"); fn.Param<EnumItemCategory>("equip_category"); }
	}// class Script

	public static partial class Script {
		public static void game_Node_Script_RestoreDailyRewards(bhl.Meta.Function fn) {}
		public static void game_Node_Script_UnlockDailyReward(bhl.Meta.Function fn) {}
		/// <summary>
		/// recursive is a uint tested against 1, so 2 or more behave like 0.
		/// </summary>
		public static void game_Node_Script_SetLayerTemp(bhl.Meta.Function fn) { fn.Param<UnityEngine.GameObject>("agent"); fn.Param<string>("layer"); fn.Param<uint>("recursive"); }
		public static void game_Node_Script_IsPartyMember(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<EnumPartyGroup>("party"); }
		/// <summary>
		/// enable is a uint tested against 1, so only 1 passes true.
		/// </summary>
		public static void game_Node_Script_EnableColliders(bhl.Meta.Function fn) { fn.Param<UnityEngine.GameObject>("agent"); fn.Param<uint>("enable"); }
		/// <summary>
		/// frame_rate defaults to 25 and size_mult to 1; both are cast to int on the
		/// ScreenshotMovie.
		/// </summary>
		public static void game_Node_Script_StartMovieCapture(bhl.Meta.Function fn) { fn.Param<string>("folder"); fn.Param<uint>("frame_rate", 25u); fn.Param<uint>("size_mult", 1u); }
		public static void game_Node_Script_StopMovieCapture(bhl.Meta.Function fn) {}
		/// <summary>
		/// show is a uint and only 1 activates the UI root.
		/// </summary>
		public static void game_Node_Script_ShowUI(bhl.Meta.Function fn) { fn.Param<uint>("show"); }
		/// <summary>
		/// target is optional here; level is a uint passed to ForceLevel.
		/// </summary>
		public static void game_Node_Script_ForceCharacterLevel(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target", ""); fn.Param<uint>("level"); }
		/// <summary>
		/// Unlike the neighbouring character nodes, target has no default and must be given.
		/// </summary>
		public static void game_Node_Script_GenerateCharacterEquipment(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target"); fn.Param<EnumEquipSlotWeapon>("weapon_type"); }
		public static void game_Node_Script_ResetCharacterEquipment(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target", ""); }
		public static void game_Node_Script_SleepPlayer(bhl.Meta.Function fn) {}
		public static void game_Node_Script_Exception(bhl.Meta.Function fn) {}
		/// <summary>
		/// val goes straight to Time.captureFramerate, where 0 restores normal timing.
		/// </summary>
		public static void game_Node_Script_SetCaptureFrameRate(bhl.Meta.Function fn) { fn.Param<int>("val"); }
		public static void game_Node_Script_KillUnits(bhl.Meta.Function fn) {}
		/// <summary>
		/// uint compared with 1; any other value clears the static flag.
		/// </summary>
		public static void game_Node_Script_StopAIUpdate(bhl.Meta.Function fn) { fn.Param<uint>("val"); }
	}// class Script

	public static partial class Script {
		/// <summary>
		/// uint compared with 1; any other value clears force_is_bot.
		/// </summary>
		public static void game_Node_Script_SetIsBot(bhl.Meta.Function fn) { fn.Param<uint>("val"); }
		/// <summary>
		/// target has no default; it is resolved once in init.
		/// </summary>
		public static void game_Node_Script_WaitUnitHit(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target"); }
		/// <summary>
		/// The hit count is stored in the target's memory under var.
		/// </summary>
		public static void game_Node_Script_GetUnitHitCount(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target"); fn.Param<VarName>("var"); }
		/// <summary>
		/// bound_offset defaults to 25 and is the distance moved inward from the bounds hit point.
		/// </summary>
		public static void game_Node_Script_GetNearestPosInView(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<VarName>("var"); fn.Param<int>("bound_offset", 25); }
		public static void game_Node_Script_TutorialShowNameUI(bhl.Meta.Function fn) {}
		public static void game_Node_Script_TSRandom(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); }
		/// <summary>
		/// text takes precedence when not empty, with i18n_text as the fallback. Empty obj puts the
		/// text on the agent unit; otherwise root and obj locate the object, and offset raises the
		/// text.
		/// </summary>
		public static void game_Node_Script_ShowFText(bhl.Meta.Function fn) { fn.Param<Unit>("agent"); fn.Param<string>("text", ""); fn.Param<string>("i18n_text", ""); fn.Param<string>("style"); fn.Param<string>("root", ""); fn.Param<string>("obj", ""); fn.Param<float>("offset"); }
		/// <summary>
		/// target is optional; the value lands in the agent's memory.
		/// </summary>
		public static void game_Node_Script_GetUnitHPMax(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target", ""); fn.Param<VarName>("var"); }
		/// <summary>
		/// Same shape as GetUnitHPMax but reads the unit's APS.
		/// </summary>
		public static void game_Node_Script_GetUnitAPS(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target", ""); fn.Param<VarName>("var"); }
		/// <summary>
		/// min and max name two separate memory slots for the base damage bounds.
		/// </summary>
		public static void game_Node_Script_GetUnitBaseDamage(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target", ""); fn.Param<VarName>("min"); fn.Param<VarName>("max"); }
		public static void game_Node_Script_CheatHireFriend(bhl.Meta.Function fn) {}
	}// class Script

	public static partial class Script {
		/// <summary>
		/// name is the key shared by the Add, Set and Remove counter nodes.
		/// </summary>
		public static void game_Node_Script_AddAbilityCounter(bhl.Meta.Function fn) { fn.Param<string>("name"); fn.Param<string>("icon"); fn.Param<int>("val"); }
		/// <summary>
		/// Updates the value of the counter with this name.
		/// </summary>
		public static void game_Node_Script_SetAbilityCounter(bhl.Meta.Function fn) { fn.Param<string>("name"); fn.Param<int>("val"); }
		/// <summary>
		/// Removes the counter with this name.
		/// </summary>
		public static void game_Node_Script_RemoveAbilityCounter(bhl.Meta.Function fn) { fn.Param<string>("name"); }
		public static void game_Node_Script_IsInTown(bhl.Meta.Function fn) {}
		/// <summary>
		/// Declares agent as Memory; the node casts the agent to GameObject for its Memory, while
		/// target picks the character.
		/// </summary>
		public static void game_Node_Script_GetCharacterLevel(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<ObjectSearchRef>("target"); fn.Param<VarName>("var"); }
		/// <summary>
		/// Same parameters as GetCharacterLevel, reading attack_level instead.
		/// </summary>
		public static void game_Node_Script_GetCharacterAttackLevel(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<ObjectSearchRef>("target"); fn.Param<VarName>("var"); }
		/// <summary>
		/// target has no default; value is an int passed to ForceArmor.
		/// </summary>
		public static void game_Node_Script_ForceArmor(bhl.Meta.Function fn) { fn.Param<ObjectSearchRef>("target"); fn.Param<int>("value"); }
		/// <summary>
		/// var receives the level stats' time_on_level.
		/// </summary>
		public static void game_Node_Script_GetTimeOnLevel(bhl.Meta.Function fn) { fn.Param<Memory>("agent"); fn.Param<VarName>("var"); }
	}// class Script


}
