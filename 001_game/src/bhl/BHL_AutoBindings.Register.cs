/*
 * Makes a fixed set of script functions available in a global scope by turning each name in two
 * string tables into one BindNode call. Register walks funcs_with_args first and then
 * funcs_without_args. For a name X it passes X, Script_X and Node_Script_X, so the three names
 * always stay in step. The two loops differ only in the final flag: true for the first table and
 * false for the second. The tables are static readonly fields, so the type initializer builds them
 * before Register can run, and their position below the method does not matter. Register itself
 * never reads or writes conf_getter.
 */
namespace bhl {
public static partial class BHL_AutoBindings {
	/// <summary>
	/// The getter shared by every function BindNode registers (set by the first BindNode call).
	/// </summary>
	private static Interpreter.ConfigGetter conf_getter;

	/// <summary>
	/// Defines in globs every script function the bindings know, X for node Node_Script_X with
	/// settings Script_X; those whose settings have values take them as the argument "c".
	/// </summary>
	public static void Register(GlobalScope globs) {
		// Names are prefixed by plain string concatenation. For "ShowFText" the call is
		// BindNode(globs, "ShowFText", "Script_ShowFText", "Node_Script_ShowFText", true). Nothing
		// is checked, trimmed or deduplicated here, so a typo or stray space in a table entry is
		// passed on unchanged, and the derived names must match exactly what BindNode looks for.
		// The loop follows array order, so every name in this table reaches BindNode before any
		// name in the second table.
		foreach (var f in funcs_with_args)
			BindNode(globs, f, "Script_" + f, "Node_Script_" + f, true);
		// This loop derives names the same way but sets the flag to false. For example, "Wait"
		// becomes BindNode(globs, "Wait", "Script_Wait", "Node_Script_Wait", false). Each array
		// entry produces exactly one call. A name listed in both tables, or twice in one, is
		// therefore handed to BindNode more than once. If funcs_with_args were empty, the very
		// first BindNode call would come from this loop instead.
		foreach (var f in funcs_without_args)
			BindNode(globs, f, "Script_" + f, "Node_Script_" + f, false);
	}

	/// <summary>
	/// These names are bound with the true flag in Register. To expose a new function, add its bare
	/// name X here or in funcs_without_args, but not both. Register adds the Script_ and
	/// Node_Script_ prefixes itself, so an entry that already carried one would become, for
	/// example, Script_Script_X. readonly fixes only the array reference: elements can still be
	/// reassigned at run time, and a change made before Register runs would change which names get
	/// bound.
	/// </summary>
	static readonly string[] funcs_with_args = {
		"GetUnitKillsAmount", "ShowFText", "ProtoId2Var", "UnitIsShown", "AsyncLoadAssets",
		"UnloadAssets", "AsyncPreloadDLCs", "CraftUIIsActive", "StatsEvent", "DungeonIsComplete",
		"LevelIsComplete", "GateIsOpen", "IsInLocation", "GotoActiveArena", "GotoLootChest",
		"SetUIInput", "ClickUIButton", "UIButtonIsActive", "LookAroundForLoot", "PickUpLoot",
		"SelectItemToEquip", "ClickUIInventorySlot", "CheckForLootChest", "OpenLootChest",
		"GetPotionCount", "UseAbility", "IsInventoryAboutToBeFull", "ClickTownObject",
		"SelectItemToSell", "LevelAndEquipment", "OpenRateGameUI", "POI_Find", "POI_GetGoPos",
		"POI_GetGoRot", "POI_SetOccupation", "POI_ArrangeMeetPoint", "MsgSend", "MsgBroadcast",
		"MsgPeek", "MsgWait", "FindLootIcon", "FocusCamera", "ShowHintAccent", "AchievementUnlock",
		"CapPosition", "GetEnemyUnitsBestLineAttackPos", "GetEnemyUnitsBestAwayPos", "AddUnitAbility",
		"CopyCharacterEquipment", "EquipUnitItem", "CalcCoopChestUnitsLevel",
		"CalcShortLocationUnitsLevelTemp", "GetRefEffectPowerForRealLevel",
		"GetRefEffectPowerForAttackLevel", "ArenaChanged", "GetRandomPosNear", "SaveActiveArena",
		"ActivateFriendChest", "SetOfferActive", "SetOfferFresh", "IsOfferActive", "SaveStampToVar",
		"UpgradeInventory", "GetLocationLevel", "GetProjectilesAvoidPos", "AddAttackIntentionCircle",
		"GetAttacksIntentionsAvoidPos", "AddAttackIntentionSector", "SetLighting", "DateReached",
		"AddPromoEvent", "RemovePromoEvent", "LimitIsReached", "LimitAdd", "ResetAllCooldowns",
		"GetRandomPlayerName", "SetCharacterName", "GetCharacterName", "SetAbilVulnerabilityTemp",
		"IsEquipped", "SetLayerTemp", "IsPartyMember", "EnableColliders", "StartMovieCapture", "ShowUI",
		"ForceCharacterLevel", "GenerateCharacterEquipment", "ResetCharacterEquipment",
		"SetCaptureFrameRate", "StopAIUpdate", "SetIsBot", "WaitUnitHit", "GetUnitHitCount",
		"GetNearestPosInView", "TSRandom", "GetUnitHPMax", "GetUnitAPS", "GetUnitBaseDamage",
		"AddAbilityCounter", "SetAbilityCounter", "RemoveAbilityCounter", "GetCharacterLevel",
		"GetCharacterAttackLevel", "ForceArmor", "GetTimeOnLevel", "SetCooldownMultiplier",
		"SetCharacterTargetSelectionPrefab", "SetUnitHealthBarPrefab", "SetRandomSeed",
		"SetCharacterNickNameLabelColor", "ShowCharacterNickNameLabel", "IsUnitUnderEnemyTarget",
		"ShowArenaBattleScreen", "ArenaEndFight", "CopyPartyGuard", "WaitUnitAttack",
		"WaitUnitWeaponAttack", "GetQuiverParams", "GetFocusParams", "GetUnitMagicShield",
		"SetUnitMagicShield", "SetUnitMagicShieldDamageAbsorption", "DisableInventory",
		"DisableUnitHealing", "AddBoosterIcon", "AddBoosterIconTemp", "UpdateBoosterIcon",
		"RemoveBoosterIcon", "BlinkBoosterIcon", "GetBoosterStack", "WaitKill", "GetLastKilledUnitHP",
		"GetQuiverProtoId", "GetFocusProtoId", "GetUnitHPPercent", "SetUnitHPPercent",
		"IsUnitProtoEqual", "GetGuildBossParams"
	};

	/// <summary>
	/// These names are bound with the false flag, after every entry of funcs_with_args. Their order
	/// here decides only the order of BindNode calls within the second loop. An empty array would
	/// make its loop do nothing. A null entry would still be concatenated, because C# treats null
	/// as an empty string in +. It would yield a null function name paired with the bare "Script_"
	/// and "Node_Script_" prefixes.
	/// </summary>
	static readonly string[] funcs_without_args = {
		"KeepSplashHit", "SplashHit", "SplashInject", "ScriptArea", "StartScript", "ScriptIsRunning",
		"StopScript", "StopScriptInAllUnits", "GetAliveUnitByScript", "Override", "OverrideFinish",
		"OverrideNode", "CheckEnoughDamagedUnits", "GetAveragedDamagedUnitsPos",
		"GetEnemyUnitsAttackAveragePos", "GetSpawnZonePos", "GetWanderPos", "GetAveragedUnitsPos",
		"ProjectileWeaponCast", "ProjectileFire", "EnableAmbientSound", "SoundPlay", "SoundStop",
		"MusicPlay", "PlayAnim", "CancelAnim", "SetAnimLayerWeight", "AnimIsBeingPlayed", "SetAnimParam",
		"CheckAnimParam", "CheckWeaponType", "WaitAnimEvent", "WaitAnimParam", "AnimParam2Var",
		"CheckAnimParamExists", "EnsureSameWeapon", "KeepWeaponTrail", "DropLoot", "DropXP",
		"SetFriendTimer", "PatrolNextPosIdx", "PatrolGetPos", "GetTargetTiltWeight", "Spawn",
		"ForceThink", "ApplyGUS", "PickRandomSpawnZone", "WaitForUnitsGone", "WaitForUnitsAlive",
		"WaitForUnitGone", "UnitCorrespondsByFilter", "GetUnitsArray", "CompareUnitsAmount",
		"GetUnitsAmount", "CompareKillsAmount", "ResetKillsAmount", "CompareAttacksAmount", "ShowVFX",
		"UpdateVFX", "VFXProgress2Var", "GetVFXPos", "IsVFX", "KillVFX", "HasVFX", "MaterialParamSet",
		"AlphaSet", "ScaleSetTemp", "ScaleSet", "ScaleTweenTemp", "ColorSetTemp", "RimColorSetTemp",
		"RimColorSet", "OutlineColorSetTemp", "OutlineColorSet", "MaxHP", "CritChanceTweakGuard",
		"MissChanceTweakGuard", "SpeedTweakGuard", "HealGuard", "MoveSpeedTweakGuard",
		"AttackTweakGuard", "DefenseTweakGuard", "HpTweakTemp", "GlobalHpTweakTemp", "ChangeFlags",
		"ChangeFlagsTemp", "ChangeFlagsGuard", "CheckFlags", "APSTweakGuard", "APSTemp",
		"APSResetLeftover", "APSWaitLeftover", "SetDefaultWeaponTemp", "SetAttackRadiusTemp",
		"SetCustomAttackTemp", "CustomAttackGuard", "ActivateArena", "ActivateAdditionalArena",
		"ActivatePath", "FlyPath", "SetCameraTrackingMode", "WaitPlayerFollowsPath",
		"InitUnitLootGenerator", "RequestUserInput", "MoveTo", "MoveToNow", "ChangeTransform", "TurnTo",
		"KeepLookingAt", "TurnToNow", "Pos2Var", "Tag2Var", "Var2Var", "TargetId2Var",
		"GetUnitForMotivation", "GetAliveUnitInArea", "GetPositionsAroundPointInRadius",
		"GetTargetsForMagicMissile", "ChargeRuneStone", "GetRuneStoneReadyForCharging",
		"GetMostDamagedUnit", "ModifiersApplyTemp", "ModifiersApply", "ModifiersUnApply",
		"CheckCollision", "Victory", "Defeat", "Revive", "ShowCounters", "ShowBoss", "SetVar",
		"CheckVar", "Eval", "EnableChild", "EnableComponent", "GetChildTransform", "EnableWeaponChild",
		"LootPickupOpts", "WaitInteractionTrigger", "CheckInteractionTrigger", "ShowMap",
		"ShowPotionShop", "ShowShop", "ShowTavern", "ShowCraft", "ShowStorage", "CheckHealthRel",
		"WaitForUIGone", "IsActiveUI", "OpenUI", "CloseUI", "SelectUIInput", "ChangeInput",
		"AggressionSound", "ShowPainScreen", "HidePainScreen", "HighlightAbility", "CalcPushPos",
		"KeepTranslating", "TweenMove", "BakeGround", "GetCameraSize", "TweenCamera", "GetBoneRef",
		"LightningRayToPos", "MagicRay", "ChainLightning", "SerialChainLightning", "EquipmentSlotSet",
		"EquipmentSlotHide", "EquipmentSlotsReset", "ActivateNearestObjects", "GameObjectSetTag",
		"CameraShake", "StatusEffectApply", "StatusEffectOverTime", "StatusEffectIsActive",
		"StatusEffectStop", "StatusEffectStopAll", "StatusEffectWait", "StatusEffectSetImmunity",
		"StatusEffectResetImmunity", "StatusEffectSetImmunityTemp", "StatusEffectSetImmunityGuard",
		"Say", "SaySimple", "UnitChange", "UseWeaponAbility", "FriendRemove", "PartyIs", "UnitHasItem",
		"PointToObject", "ObjectIsActive", "UnitHasItemToEquip", "UnitHasAbilityToEquip",
		"ShowItemToEquip", "ShowAbilityToEquip", "ShowItemToSell", "ShowItemToUpgrade",
		"ShowAbilityToUpgrade", "ShowAbilityToExtract", "ShowManaToExtract", "UnitHasAbilityToUpgrade",
		"CountInventoryValue", "CanStartCraftNow", "ShowCraftIngredient",
		"UnitHasEnoughItemsToUpgradeSomething", "ShowObject", "GetPotionCost", "FindVisibleLootChest",
		"CanAddJob", "HasJobDone", "FindJob", "EventFire", "EventWait", "ShowUnit", "GotoNearSelfRand",
		"TryEquipAnyAbilityFromInventory", "IsHealingPotionReady", "SelectNextDungeon",
		"HasInventoryUpgrade", "IsGameOver", "EditorPause", "EditorStop", "ResetGame", "BotWarning",
		"BotFinishGame", "CommitNewPlayer", "OpenFriendInfoUI", "StrangerRemove", "CloseFloaters",
		"IsBot", "CheckRestartGameByBot", "IsFriendSummoned", "IsFriendHired", "ActiveOfferExists",
		"StartIdleMode", "IsSpawnedOnActiveArena", "PlayIdleMusic", "WaitEquipmentChanged",
		"IsUnitUnderProjectilesAttack", "IsUnitUnderAttackIntention", "IsHealingNow",
		"RollRandomPlayerName", "RestoreDailyRewards", "UnlockDailyReward", "StopMovieCapture",
		"SleepPlayer", "Exception", "KillUnits", "TutorialShowNameUI", "CheatHireFriend", "IsInTown",
		"Debug", "DebugVar", "DebugBreak", "DebugRay", "Error", "ArrayGet", "ArraySet", "Wait",
		"WaitNextFrame", "WaitRandom", "WaitFrame", "StateChanged", "StateIs", "StateSet",
		"SetTargetForeground", "TargetIsForeground", "UnitTeleportSentinel", "PlayerCameraSentinel",
		"IsUnit", "UnitDie", "UnitUpdateAttackNavPath", "UpdateGoToViewNavPath",
		"UpdateGoToNonSpawnNavPath", "UpdateNavPathFromVar", "UnitKeepMovingGuard",
		"UnitCanAttackTarget", "TargetLocatedInHitArea", "UnitFindTarget", "UnitSetTarget", "TargetIsMe",
		"CopyUnitTarget", "IsInBattleMode", "IsInView", "TargetIsValid", "IsBeingAttacked",
		"WaitBeingAttacked", "CheckAttackStreak", "UnitMeleeAttack", "UnitIsInteractive", "UnitIsActive",
		"UnitSetState", "UnitHeal", "UnitHideShadow", "TargetInRange", "UnitGoalPos2NavPath",
		"UnitFollowNavPath", "CheckUnitInterrupt", "UnitInterrupt", "UnitWasInterrupted", "ClearTarget",
		"PlayerClearMeAsTarget", "IsStuck", "ResetIsStuck", "IsTapped", "GetGoalPos", "SetGoalPos",
		"HasGoalPos", "UnsetGoalPos", "UnitGoalPosChanged", "StopAllActiveAbilities", "StopAbility",
		"HoldAbility", "SetAbilityCooldown", "SetAbilityStatus", "ActiveAbilityIsAutopilot",
		"CheckAbilityStatus", "IsAbilityRunning", "UseAbilityByType", "IsAbilityReady",
		"WaitAbilityUsed", "UnitWorldUnregister", "MarkNonTargetTemp", "MarkNonTarget", "SetMassTemp",
		"CustomAttack", "ScatterSentinel", "RollRandom", "UnitScatterSelf", "UnitFindScatterNavPath",
		"UnitFindAvoidPointNavPath", "UnitFindOffscreenNavPath", "GetNearestOffscreenPos",
		"GoldSentinel", "DamageSentinel", "DamageWave", "CheckCooldown", "FireCircleCheck"
	};
}
}
