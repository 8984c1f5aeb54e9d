namespace bhl
{
    public static partial class BHL_AutoBindings
    {
        /// <summary>
        /// Every accessor in this class follows one pattern: cast the node to its script type, hand
        /// that node's conf to the runtime through v.obj, and reset that same conf in place when
        /// reset is true. The runtime receives a reference to the live conf, not a copy, so
        /// anything written through v.obj lands on the node itself.
        /// </summary>
        static void dxl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The cast is unchecked. Passing a node of any other type throws InvalidCastException.
            // A null node passes the cast and then throws NullReferenceException when conf is
            // read.
            var conf = ((game.Node_Script_CapPosition)n).conf;
            // v.obj is assigned before the optional reset. With reset true, the caller therefore
            // gets the same object already restored to defaults, not a snapshot of its earlier
            // values.
            v.obj = conf;
            // The reset happens in place, so any other holder of this conf sees the defaults too.
            // If conf is null, v.obj is still set to null and nothing throws unless reset is true.
            if(reset) conf.reset();
        }
        
        static void dxn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetEnemyUnitsBestLineAttackPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetEnemyUnitsBestAwayPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxr(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // Reset clears only this node's conf fields. Anything the node has already applied to
            // a unit stays as it is.
            var conf = ((game.Node_Script_AddUnitAbility)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxt(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CopyCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxv(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_EquipUnitItem)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxx(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CalcCoopChestUnitsLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dxz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CalcShortLocationUnitsLevelTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyb(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRefEffectPowerForRealLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRefEffectPowerForAttackLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // Same contract as above. A reset here only restores the conf to defaults and does not
            // undo any arena state the node has already produced.
            var conf = ((game.Node_Script_ArenaChanged)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRandomPosNear)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SaveActiveArena)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ActivateFriendChest)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsFriendSummoned)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsFriendHired)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyr(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetOfferActive)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyt(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The reset restores this node's conf only. An offer's stored state is held elsewhere
            // and is untouched by it.
            var conf = ((game.Node_Script_SetOfferFresh)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyv(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsOfferActive)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyx(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ActiveOfferExists)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dyz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // After a reset the conf is back to its defaults. A caller that reads v.obj after
            // asking for a reset sees those defaults, not the previously saved settings.
            var conf = ((game.Node_Script_SaveStampToVar)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzb(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_UpgradeInventory)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StartIdleMode)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsSpawnedOnActiveArena)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_PlayIdleMusic)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_WaitEquipmentChanged)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetLocationLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetProjectilesAvoidPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderProjectilesAttack)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzr(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddAttackIntentionCircle)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzt(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderAttackIntention)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzv(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetAttacksIntentionsAvoidPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzx(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddAttackIntentionSector)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void dzz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetLighting)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eab(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_DateReached)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ead(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The add and remove promo accessors each expose their own node's conf. Resetting one
            // leaves the other's settings unchanged.
            var conf = ((game.Node_Script_AddPromoEvent)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eaf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RemovePromoEvent)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eah(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_LimitIsReached)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eaj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The limit check and limit add accessors each return a separate conf instance, so
            // resetting one does not affect the other.
            var conf = ((game.Node_Script_LimitAdd)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eal(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ResetAllCooldowns)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ean(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsHealingNow)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eap(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RollRandomPlayerName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ear(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRandomPlayerName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eat(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eav(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eax(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetAbilVulnerabilityTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eaz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsEquipped)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebb(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // A reset restores only the conf object's defaults, not any reward data the node has
            // acted on.
            var conf = ((game.Node_Script_RestoreDailyRewards)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_UnlockDailyReward)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetLayerTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsPartyMember)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_EnableColliders)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The start and stop capture nodes keep independent confs. Resetting the start node's
            // conf leaves the stop node's settings as they were.
            var conf = ((game.Node_Script_StartMovieCapture)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StopMovieCapture)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebq(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowUI)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebs(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ForceCharacterLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebu(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GenerateCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ebw(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ResetCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eby(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SleepPlayer)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eca(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The cast target is the game's node type of this name, not System.Exception.
            // Resetting it follows the same in-place rule as every other accessor.
            var conf = ((game.Node_Script_Exception)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCaptureFrameRate)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_KillUnits)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ech(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StopAIUpdate)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetIsBot)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_WaitUnitHit)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitHitCount)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetNearestPosInView)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecr(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_TutorialShowNameUI)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ect(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // Only the conf's fields return to defaults. Any random state already consumed is not
            // rewound by this call.
            var conf = ((game.Node_Script_TSRandom)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecv(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitHPMax)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecx(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitAPS)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void ecz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitBaseDamage)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edb(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CheatHireFriend)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // The add, set and remove counter accessors each bind their own node's conf. A reset
            // on any one of them leaves the other two unchanged.
            var conf = ((game.Node_Script_AddAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edf(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RemoveAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edj(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsInTown)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edl(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edn(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterAttackLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ForceArmor)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edr(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetTimeOnLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edt(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCooldownMultiplier)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edv(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterTargetSelectionPrefab)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edx(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetUnitHealthBarPrefab)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void edz(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // Resetting here restores the conf's default settings. It does not itself reseed
            // anything; it only changes what the node will read next.
            var conf = ((game.Node_Script_SetRandomSeed)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eeb(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterNickNameLabelColor)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eed(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowCharacterNickNameLabel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eef(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderEnemyTarget)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eeh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowArenaBattleScreen)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        static void eej(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // This is the last binding in the class. It keeps the same order as all the others:
            // cast, publish the conf, then reset in place when asked.
            var conf = ((game.Node_Script_ArenaEndFight)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
    }
}
