namespace bhl {
  static public partial class BHL_AutoBindings {
    /// <summary>
    /// Hands a node's settings object to the script runtime and can reset it to defaults. Every
    /// method in this class has the same shape, so the rules given here hold for all of them: cast
    /// the node, expose its conf through v.obj, then reset only when asked.
    /// </summary>
    static void diz(BehaviorTreeNode n, ref DynVal v, bool reset) {
      // The cast is unchecked: a node of any other type throws InvalidCastException, so the node
      // type must match the one this method was written for. A null node passes the cast but then
      // throws NullReferenceException on reading conf.
      var conf = ((game.Node_Script_APSResetLeftover)n).conf;
      // v is passed by ref, so this assignment replaces whatever object the caller's DynVal held
      // before.
      v.obj = conf;
      // The reset comes after the assignment, so v.obj is set even when reset is false. When reset
      // is false, conf keeps the values it already had.
      if (reset) conf.reset();
    }

    /// <summary>
    /// Same shape as the method above; only the node type cast differs.
    /// </summary>
    static void djb(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_APSWaitLeftover)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djd(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetDefaultWeaponTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djf(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetAttackRadiusTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djh(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetCustomAttackTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djj(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CustomAttackGuard)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// The arena, path and camera nodes follow the same order: assign v.obj first, then reset.
    /// </summary>
    static void djl(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateArena)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djn(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateAdditionalArena)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivatePath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djr(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_FlyPath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djt(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetCameraTrackingMode)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djv(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitPlayerFollowsPath)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djx(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_InitUnitLootGenerator)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void djz(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_RequestUserInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// MoveTo and MoveToNow are separate node types. Each method's cast accepts only its own type
    /// and never the other.
    /// </summary>
    static void dkb(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MoveTo)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkd(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MoveToNow)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkf(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChangeTransform)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkh(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TurnTo)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkj(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_KeepLookingAt)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkl(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TurnToNow)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Pos2Var, Tag2Var, Var2Var, TargetId2Var and ProtoId2Var each need their own method, because
    /// the cast names one exact node type.
    /// </summary>
    static void dkn(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Pos2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Tag2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkr(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Var2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkt(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TargetId2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkv(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ProtoId2Var)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkx(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetUnitForMotivation)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dkz(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetAliveUnitInArea)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlb(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetPositionsAroundPointInRadius)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dle(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetTargetsForMagicMissile)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlg(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChargeRuneStone)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dli(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetRuneStoneReadyForCharging)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlk(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetMostDamagedUnit)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// ModifiersApplyTemp, ModifiersApply and ModifiersUnApply each expose only their own node's
    /// conf. Resetting one does not touch the others.
    /// </summary>
    static void dlm(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersApplyTemp)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlo(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlq(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ModifiersUnApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dls(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckCollision)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlu(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Victory)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dlw(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Defeat)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dly(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Revive)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dma(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowCounters)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmc(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowBoss)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// SetVar and CheckVar are distinct node types. Passing one to the other's method throws
    /// InvalidCastException at the cast.
    /// </summary>
    static void dme(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SetVar)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmh(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckVar)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmj(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_Eval)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dml(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableChild)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmn(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableComponent)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetChildTransform)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmr(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EnableWeaponChild)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmt(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_LootPickupOpts)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmv(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitInteractionTrigger)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmx(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckInteractionTrigger)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dmz(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowMap)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Each shop or screen node has its own method. A node passed to the wrong one fails at the
    /// cast before v is changed.
    /// </summary>
    static void dnb(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowPotionShop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnd(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowShop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnf(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowTavern)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnh(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowCraft)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnj(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowStorage)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnl(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CheckHealthRel)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// Like all the methods here, this one returns nothing; the only results are the change to v
    /// and the optional reset of conf.
    /// </summary>
    static void dnn(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_WaitForUIGone)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_IsActiveUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnr(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_OpenUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnt(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CloseUI)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnv(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SelectUIInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnx(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChangeInput)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dnz(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_AggressionSound)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dob(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ShowPainScreen)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void doe(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_HidePainScreen)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dog(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_HighlightAbility)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void doi(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CalcPushPos)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dok(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_KeepTranslating)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dom(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TweenMove)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void doo(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_BakeGround)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void doq(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetCameraSize)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dos(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_TweenCamera)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dou(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GetBoneRef)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dow(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_LightningRayToPos)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void doy(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_MagicRay)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpa(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ChainLightning)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpc(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_SerialChainLightning)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// EquipmentSlotSet, EquipmentSlotHide and EquipmentSlotsReset each cast to their own node
    /// type, even though the last one has "Reset" in its name. Its conf is reset only when the
    /// reset argument is true.
    /// </summary>
    static void dpe(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotSet)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpg(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotHide)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpi(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_EquipmentSlotsReset)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpk(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_ActivateNearestObjects)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpm(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_GameObjectSetTag)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpp(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_CameraShake)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// The StatusEffect methods from here to the end keep the same order: the cast can throw before
    /// v is touched, and reset runs only after v.obj is assigned.
    /// </summary>
    static void dpr(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectApply)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpu(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectOverTime)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpw(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectIsActive)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dpy(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectStop)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dqa(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectStopAll)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dqc(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectWait)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    static void dqe(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectSetImmunity)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

    /// <summary>
    /// StatusEffectResetImmunity is reset like every other node. Its conf.reset() runs only when
    /// the reset flag is true, not because of the node's name.
    /// </summary>
    static void dqg(BehaviorTreeNode n, ref DynVal v, bool reset) {
      var conf = ((game.Node_Script_StatusEffectResetImmunity)n).conf;
      v.obj = conf;
      if (reset) conf.reset();
    }

  }
}
