/*
 * Exposes the configuration object of a script behaviour-tree node through a dynamic value, with
 * one getter per node type. Each method casts the incoming BehaviorTreeNode to one concrete
 * game.Node_Script_ type and reads that node's conf. It writes conf into the obj member of the
 * caller's DynVal and then calls reset on it only when the reset flag is true. The methods share
 * no state with each other, and everything they touch lives on the node passed in. Because each
 * one is static with the same parameter list, any of them fits wherever that signature is
 * expected.
 */
namespace bhl {
  static public partial class BHL_AutoBindings {
    /// <summary>
    /// The node must really be a game.Node_Script_APSResetLeftover, since the explicit cast throws
    /// InvalidCastException for any other node type. A null node gets through the cast but then
    /// fails on the .conf access with NullReferenceException.
    /// </summary>
    static void GetConf_APSResetLeftover(BehaviorTreeNode n, ref DynVal v, bool reset) {
      // conf is read from the node's own field, so the caller gets whatever the node holds right
      // now; no new conf is built here.
      var conf = ((game.Node_Script_APSResetLeftover)n).conf;
      // v is passed by ref, so this assignment lands in the caller's DynVal. Only its obj member
      // is written; this method leaves the other members of v alone.
      v.obj = conf;
      // The reset runs after the store and only when reset is true. With false, the conf is handed
      // out exactly as the node holds it. With true, v.obj was filled from the same local that
      // reset is then called on.
      if (reset) conf.reset();
    }

    /// <summary>
    /// Same cast, store and optional reset as above, but the node must be a
    /// Node_Script_APSWaitLeftover or the cast throws.
    /// </summary>
    static void GetConf_APSWaitLeftover(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_APSWaitLeftover)n).conf;
      v.obj = conf;
      // Because the store comes first, v.obj already holds the conf even if this reset call
      // throws.
      if (reset) conf.reset();
    }

    /// <summary>
    /// For SetDefaultWeaponTemp nodes. Passing reset false only reads, so repeated calls see the
    /// conf state unchanged by this method.
    /// </summary>
    static void GetConf_SetDefaultWeaponTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetDefaultWeaponTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// The cast target is Node_Script_SetAttackRadiusTemp; a node of a sibling type is rejected by
    /// the cast, not converted.
    /// </summary>
    static void GetConf_SetAttackRadiusTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetAttackRadiusTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Nothing is returned directly, so after the call the caller must read the SetCustomAttackTemp
    /// conf from v.obj.
    /// </summary>
    static void GetConf_SetCustomAttackTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetCustomAttackTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// A C# cast also accepts subclasses, so any type derived from Node_Script_CustomAttackGuard
    /// passes here too.
    /// </summary>
    static void GetConf_CustomAttackGuard(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CustomAttackGuard)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For ActivateArena nodes, a null node throws NullReferenceException at the .conf read, after
    /// the cast has let null through.
    /// </summary>
    static void GetConf_ActivateArena(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateArena)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ActivateAdditionalArena has its own getter; an ActivateArena node passed here fails the cast
    /// even though the two names are close.
    /// </summary>
    static void GetConf_ActivateAdditionalArena(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateAdditionalArena)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Same three steps for ActivatePath. The reset flag decides only whether reset is called,
    /// never what ends up in v.obj.
    /// </summary>
    static void GetConf_ActivatePath(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivatePath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For FlyPath nodes, whatever v.obj held before the call is replaced by the conf reference.
    /// </summary>
    static void GetConf_FlyPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_FlyPath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// SetCameraTrackingMode getter; with reset true the conf is reset on every call, so calling
    /// twice resets twice.
    /// </summary>
    static void GetConf_SetCameraTrackingMode(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetCameraTrackingMode)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For WaitPlayerFollowsPath, the conf is stored before any reset, so callers never see an
    /// empty obj when the cast succeeds.
    /// </summary>
    static void GetConf_WaitPlayerFollowsPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitPlayerFollowsPath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// InitUnitLootGenerator nodes only; a wrong node type throws before v is touched, leaving the
    /// caller's value as it was.
    /// </summary>
    static void GetConf_InitUnitLootGenerator(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_InitUnitLootGenerator)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For RequestUserInput, the conf is fetched from the node on each call rather than cached
    /// here.
    /// </summary>
    static void GetConf_RequestUserInput(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_RequestUserInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// MoveTo and MoveToNow below are separate node types, each needing its own cast.
    /// </summary>
    static void GetConf_MoveTo(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MoveTo)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Same pattern for MoveToNow; any exception comes from the cast, the .conf read or reset, the
    /// only three operations.
    /// </summary>
    static void GetConf_MoveToNow(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MoveToNow)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ChangeTransform getter; reset false leaves conf untouched, reset true mutates it through its
    /// own reset method.
    /// </summary>
    static void GetConf_ChangeTransform(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChangeTransform)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For TurnTo nodes, the cast fails fast on any other node type, including TurnToNow.
    /// </summary>
    static void GetConf_TurnTo(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TurnTo)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_KeepLookingAt(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_KeepLookingAt)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// TurnToNow gets its own getter, distinct from TurnTo above.
    /// </summary>
    static void GetConf_TurnToNow(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TurnToNow)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For Pos2Var, as in every getter here, v receives the conf itself, not a copy made by this
    /// method.
    /// </summary>
    static void GetConf_Pos2Var(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Pos2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_Tag2Var(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Tag2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Var2Var getter; the flag is tested after the store, so the order in v.obj and the reset call
    /// stays fixed.
    /// </summary>
    static void GetConf_Var2Var(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Var2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_TargetId2Var(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TargetId2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ProtoId2Var(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ProtoId2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For GetUnitForMotivation nodes, this method writes nothing to the node besides what reset
    /// itself does.
    /// </summary>
    static void GetConf_GetUnitForMotivation(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetUnitForMotivation)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetAliveUnitInArea(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetAliveUnitInArea)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// GetPositionsAroundPointInRadius getter; the long type name must match the node's class
    /// exactly, or a subclass of it.
    /// </summary>
    static void GetConf_GetPositionsAroundPointInRadius(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetPositionsAroundPointInRadius)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetTargetsForMagicMissile(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetTargetsForMagicMissile)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ChargeRuneStone and GetRuneStoneReadyForCharging below are separate types with separate
    /// casts.
    /// </summary>
    static void GetConf_ChargeRuneStone(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChargeRuneStone)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetRuneStoneReadyForCharging(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetRuneStoneReadyForCharging)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetMostDamagedUnit(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetMostDamagedUnit)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ModifiersApplyTemp, ModifiersApply and ModifiersUnApply each need a node of their own exact
    /// type; none accepts the others.
    /// </summary>
    static void GetConf_ModifiersApplyTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersApplyTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ModifiersApply(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ModifiersUnApply(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersUnApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For CheckCollision, a failed cast throws before the DynVal is written, so v keeps its
    /// earlier contents.
    /// </summary>
    static void GetConf_CheckCollision(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckCollision)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Victory and Defeat are separate getters; each touches only the node given to it.
    /// </summary>
    static void GetConf_Victory(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Victory)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_Defeat(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Defeat)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_Revive(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Revive)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For ShowCounters, reset true both exposes the conf and calls its reset in one call.
    /// </summary>
    static void GetConf_ShowCounters(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowCounters)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowBoss(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowBoss)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// SetVar getter; the conf goes through v.obj, so callers must cast obj back to the conf's type
    /// to use it.
    /// </summary>
    static void GetConf_SetVar(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetVar)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For CheckVar nodes, the same store-then-optionally-reset order applies.
    /// </summary>
    static void GetConf_CheckVar(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckVar)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_Eval(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Eval)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// EnableChild, EnableComponent and EnableWeaponChild are three distinct node types with one
    /// getter each.
    /// </summary>
    static void GetConf_EnableChild(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableChild)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_EnableComponent(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableComponent)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetChildTransform(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetChildTransform)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_EnableWeaponChild(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableWeaponChild)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For LootPickupOpts, nothing is checked beyond the cast, so a node with a null conf puts null
    /// into v.obj; when reset is true, the reset call then throws.
    /// </summary>
    static void GetConf_LootPickupOpts(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_LootPickupOpts)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// WaitInteractionTrigger and CheckInteractionTrigger below are separate types, each cast on
    /// its own.
    /// </summary>
    static void GetConf_WaitInteractionTrigger(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitInteractionTrigger)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_CheckInteractionTrigger(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckInteractionTrigger)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowMap(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowMap)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Each Show getter from ShowMap to ShowStorage casts to its own node type; passing one shop's
    /// node to another's getter throws.
    /// </summary>
    static void GetConf_ShowPotionShop(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowPotionShop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowShop(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowShop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowTavern(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowTavern)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowCraft(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowCraft)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ShowStorage(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowStorage)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For CheckHealthRel nodes, the getter reads and optionally resets the conf and does no other
    /// work.
    /// </summary>
    static void GetConf_CheckHealthRel(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckHealthRel)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// WaitForUIGone, IsActiveUI, OpenUI, CloseUI and SelectUIInput each cast to their own node
    /// class.
    /// </summary>
    static void GetConf_WaitForUIGone(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitForUIGone)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_IsActiveUI(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_IsActiveUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_OpenUI(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_OpenUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_CloseUI(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CloseUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_SelectUIInput(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SelectUIInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ChangeInput(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChangeInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For AggressionSound, a null conf with reset true fails at the reset call, after v.obj has
    /// already been set to null.
    /// </summary>
    static void GetConf_AggressionSound(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_AggressionSound)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ShowPainScreen and HidePainScreen are separate types; each getter accepts only its own.
    /// </summary>
    static void GetConf_ShowPainScreen(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowPainScreen)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_HidePainScreen(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_HidePainScreen)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_HighlightAbility(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_HighlightAbility)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// CalcPushPos getter; the reset flag is not remembered here, so each call decides afresh.
    /// </summary>
    static void GetConf_CalcPushPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CalcPushPos)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_KeepTranslating(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_KeepTranslating)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For TweenMove, the same three steps apply, and TweenCamera further down needs a different
    /// node type.
    /// </summary>
    static void GetConf_TweenMove(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TweenMove)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_BakeGround(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_BakeGround)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GetCameraSize(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetCameraSize)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_TweenCamera(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TweenCamera)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For GetBoneRef, v.obj receives the conf held by the node at the moment of the call.
    /// </summary>
    static void GetConf_GetBoneRef(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetBoneRef)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_LightningRayToPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_LightningRayToPos)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_MagicRay(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MagicRay)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ChainLightning and SerialChainLightning are distinct node types despite the shared name
    /// ending.
    /// </summary>
    static void GetConf_ChainLightning(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChainLightning)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_SerialChainLightning(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SerialChainLightning)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// The three EquipmentSlot getters each need their own node class; none accepts another's node.
    /// </summary>
    static void GetConf_EquipmentSlotSet(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotSet)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_EquipmentSlotHide(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotHide)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_EquipmentSlotsReset(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotsReset)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_ActivateNearestObjects(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateNearestObjects)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_GameObjectSetTag(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GameObjectSetTag)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For CameraShake, reset false makes the call a plain read of the node's conf.
    /// </summary>
    static void GetConf_CameraShake(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CameraShake)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// The StatusEffect getters that follow each cast to their own node type and otherwise behave
    /// the same way.
    /// </summary>
    static void GetConf_StatusEffectApply(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_StatusEffectOverTime(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectOverTime)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_StatusEffectIsActive(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectIsActive)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_StatusEffectStop(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectStop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void GetConf_StatusEffectStopAll(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectStopAll)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// For StatusEffectWait, a wrong node type throws InvalidCastException before v is written.
    /// </summary>
    static void GetConf_StatusEffectWait(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectWait)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// StatusEffectSetImmunity and StatusEffectResetImmunity are separate types; each getter
    /// accepts only its own.
    /// </summary>
    static void GetConf_StatusEffectSetImmunity(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectSetImmunity)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// This last getter follows the same rule: it writes v.obj before any reset, so with reset true
    /// the caller still gets the conf in v.obj, the same local that reset was then called on.
    /// </summary>
    static void GetConf_StatusEffectResetImmunity(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectResetImmunity)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

  }
}
