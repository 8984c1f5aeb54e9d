/*
 * Exposes the conf object of many behavior tree script node types through a DynVal, one getter per
 * node type, with an optional reset. All 90 methods follow the same pattern: cast the
 * BehaviorTreeNode to its concrete game.Node_Script_ type, read that node's conf, store it in
 * v.obj, then call conf.reset() only when reset is true. The methods share no state with one
 * another; each touches only the passed node's conf and the obj field of v. Because every getter
 * has the signature (BehaviorTreeNode, ref DynVal, bool), any of them fits one delegate type. A
 * node passed to the getter of a different type fails at the cast before v is written.
 */
namespace bhl
{
    public static partial class BHL_AutoBindings
    {
        /// <summary>
        /// Gives back a CapPosition node's conf in v.obj. With reset false the call only reads, so
        /// conf is handed out as it is. With reset true, conf.reset() runs after v.obj is assigned,
        /// so if reset throws, the caller's v.obj already holds conf.
        /// </summary>
        static void GetConf_CapPosition(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            // A null n passes the cast as null and then throws NullReferenceException on .conf. A
            // non-null node of another type throws InvalidCastException. In both cases v is left
            // as the caller passed it.
            var conf = ((game.Node_Script_CapPosition)n).conf;
            // Only the obj field of v is written, and other data carried in v stays unchanged. If
            // the node's conf is null, v.obj becomes null here.
            v.obj = conf;
            // This runs after the assignment above. With a null conf and reset true, this line
            // throws while v.obj already holds null.
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts only game.Node_Script_GetEnemyUnitsBestLineAttackPos nodes or types derived from
        /// it. Any other node throws InvalidCastException before v is written.
        /// </summary>
        static void GetConf_GetEnemyUnitsBestLineAttackPos(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetEnemyUnitsBestLineAttackPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// With reset false this getter leaves the GetEnemyUnitsBestAwayPos conf unchanged and only
        /// publishes it through v.obj.
        /// </summary>
        static void GetConf_GetEnemyUnitsBestAwayPos(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetEnemyUnitsBestAwayPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Returns nothing directly; the caller sees the AddUnitAbility conf only through the obj
        /// field of the ref parameter v.
        /// </summary>
        static void GetConf_AddUnitAbility(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddUnitAbility)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Being private and static, this getter can be reached only from code inside the
        /// BHL_AutoBindings partial class.
        /// </summary>
        static void GetConf_CopyCharacterEquipment(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CopyCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// If reset is true, the EquipUnitItem conf is reset only after it has been stored in
        /// v.obj.
        /// </summary>
        static void GetConf_EquipUnitItem(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_EquipUnitItem)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null node makes the .conf access throw NullReferenceException, and v.obj keeps its
        /// earlier value.
        /// </summary>
        static void GetConf_CalcCoopChestUnitsLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CalcCoopChestUnitsLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_CalcShortLocationUnitsLevelTemp; a node of a sibling script
        /// type fails here.
        /// </summary>
        static void GetConf_CalcShortLocationUnitsLevelTemp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CalcShortLocationUnitsLevelTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Other fields of v are untouched; only obj is replaced by the
        /// GetRefEffectPowerForRealLevel conf.
        /// </summary>
        static void GetConf_GetRefEffectPowerForRealLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRefEffectPowerForRealLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null conf on this node leaves v.obj null, and with reset true the call then throws.
        /// </summary>
        static void GetConf_GetRefEffectPowerForAttackLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRefEffectPowerForAttackLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading only, without reset, leaves the ArenaChanged conf exactly as the node holds it.
        /// </summary>
        static void GetConf_ArenaChanged(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ArenaChanged)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Same signature as the other getters, so this one fits the shared delegate shape.
        /// </summary>
        static void GetConf_GetRandomPosNear(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRandomPosNear)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Throws InvalidCastException unless n is a game.Node_Script_SaveActiveArena or a type
        /// derived from it.
        /// </summary>
        static void GetConf_SaveActiveArena(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SaveActiveArena)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The optional reset runs last, after v.obj has been set to this node's conf.
        /// </summary>
        static void GetConf_ActivateFriendChest(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ActivateFriendChest)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A failing cast or a null node stops the call before v is written.
        /// </summary>
        static void GetConf_IsFriendSummoned(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsFriendSummoned)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Passing reset as false makes this getter read the IsFriendHired conf without calling
        /// reset.
        /// </summary>
        static void GetConf_IsFriendHired(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsFriendHired)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The SetOfferActive conf is placed in v.obj whether or not reset is requested.
        /// </summary>
        static void GetConf_SetOfferActive(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetOfferActive)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Works only on SetOfferFresh nodes; handing it a SetOfferActive node throws at the cast.
        /// </summary>
        static void GetConf_SetOfferFresh(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetOfferFresh)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The obj field is overwritten, so any earlier value there is replaced.
        /// </summary>
        static void GetConf_IsOfferActive(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsOfferActive)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// With reset true, an exception from conf.reset() reaches the caller after v.obj is
        /// already set.
        /// </summary>
        static void GetConf_ActiveOfferExists(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ActiveOfferExists)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Requires a non-null game.Node_Script_SaveStampToVar node; null throws
        /// NullReferenceException on .conf.
        /// </summary>
        static void GetConf_SaveStampToVar(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SaveStampToVar)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// This getter writes no state beyond v.obj and, when reset is true, the conf's own reset.
        /// </summary>
        static void GetConf_UpgradeInventory(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_UpgradeInventory)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Any other node type makes the cast throw before conf is read.
        /// </summary>
        static void GetConf_StartIdleMode(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StartIdleMode)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The boolean reset decides only whether conf.reset() is called; the value stored in v.obj
        /// is the same either way.
        /// </summary>
        static void GetConf_IsSpawnedOnActiveArena(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsSpawnedOnActiveArena)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Private static member of the partial class, so it is called only from within
        /// BHL_AutoBindings.
        /// </summary>
        static void GetConf_PlayIdleMusic(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_PlayIdleMusic)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A derived node type also passes this cast and exposes the conf field seen through this
        /// type.
        /// </summary>
        static void GetConf_WaitEquipmentChanged(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_WaitEquipmentChanged)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null conf gives v.obj a null value; reset true then throws on that null.
        /// </summary>
        static void GetConf_GetLocationLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetLocationLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false leaves the GetProjectilesAvoidPos conf as it is.
        /// </summary>
        static void GetConf_GetProjectilesAvoidPos(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetProjectilesAvoidPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// v.obj is written before the optional reset, never after it.
        /// </summary>
        static void GetConf_IsUnitUnderProjectilesAttack(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderProjectilesAttack)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only game.Node_Script_AddAttackIntentionCircle nodes are accepted;
        /// AddAttackIntentionSector nodes need the getter further below.
        /// </summary>
        static void GetConf_AddAttackIntentionCircle(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddAttackIntentionCircle)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The caller gets the result only through v, because the method returns void.
        /// </summary>
        static void GetConf_IsUnitUnderAttackIntention(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderAttackIntention)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A failed cast leaves v unchanged, since the assignment comes after the cast.
        /// </summary>
        static void GetConf_GetAttacksIntentionsAvoidPos(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetAttacksIntentionsAvoidPos)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// This is the sector counterpart of the circle getter above, and it casts to its own node
        /// type.
        /// </summary>
        static void GetConf_AddAttackIntentionSector(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddAttackIntentionSector)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// With reset true, SetLighting's conf.reset() is called once per call of this method.
        /// </summary>
        static void GetConf_SetLighting(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetLighting)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Null n throws NullReferenceException before v.obj is written.
        /// </summary>
        static void GetConf_DateReached(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_DateReached)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Other fields of v keep the values the caller passed in.
        /// </summary>
        static void GetConf_AddPromoEvent(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddPromoEvent)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts only RemovePromoEvent nodes; an AddPromoEvent node throws InvalidCastException.
        /// </summary>
        static void GetConf_RemovePromoEvent(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RemovePromoEvent)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false never calls reset on the LimitIsReached conf.
        /// </summary>
        static void GetConf_LimitIsReached(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_LimitIsReached)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_LimitAdd; a LimitIsReached node fails here.
        /// </summary>
        static void GetConf_LimitAdd(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_LimitAdd)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// If conf is null, v.obj is set to null, and reset true then throws.
        /// </summary>
        static void GetConf_ResetAllCooldowns(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ResetAllCooldowns)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Same parameter shape as every other getter here.
        /// </summary>
        static void GetConf_IsHealingNow(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsHealingNow)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The reset, when requested, follows the store into v.obj.
        /// </summary>
        static void GetConf_RollRandomPlayerName(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RollRandomPlayerName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only GetRandomPlayerName nodes pass the cast; a RollRandomPlayerName node throws.
        /// </summary>
        static void GetConf_GetRandomPlayerName(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetRandomPlayerName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A wrong node type throws before any write to v.
        /// </summary>
        static void GetConf_SetCharacterName(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts GetCharacterName nodes, not SetCharacterName ones.
        /// </summary>
        static void GetConf_GetCharacterName(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterName)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false leaves the conf unchanged.
        /// </summary>
        static void GetConf_SetAbilVulnerabilityTemp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetAbilVulnerabilityTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Null n throws on the .conf access.
        /// </summary>
        static void GetConf_IsEquipped(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsEquipped)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only game.Node_Script_RestoreDailyRewards or derived nodes are accepted.
        /// </summary>
        static void GetConf_RestoreDailyRewards(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RestoreDailyRewards)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// v.obj is replaced even if the following reset throws.
        /// </summary>
        static void GetConf_UnlockDailyReward(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_UnlockDailyReward)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Being private, it can be called only from within the partial class.
        /// </summary>
        static void GetConf_SetLayerTemp(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetLayerTemp)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reset runs only when the flag is true.
        /// </summary>
        static void GetConf_IsPartyMember(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsPartyMember)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A node of another script type throws InvalidCastException.
        /// </summary>
        static void GetConf_EnableColliders(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_EnableColliders)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only StartMovieCapture nodes pass; StopMovieCapture has its own getter below.
        /// </summary>
        static void GetConf_StartMovieCapture(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StartMovieCapture)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_StopMovieCapture; a StartMovieCapture node fails here.
        /// </summary>
        static void GetConf_StopMovieCapture(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StopMovieCapture)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only obj in v is written.
        /// </summary>
        static void GetConf_ShowUI(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowUI)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null conf makes v.obj null.
        /// </summary>
        static void GetConf_ForceCharacterLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ForceCharacterLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts only GenerateCharacterEquipment nodes; a ResetCharacterEquipment node throws.
        /// </summary>
        static void GetConf_GenerateCharacterEquipment(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GenerateCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to the reset-equipment node type; a GenerateCharacterEquipment node fails here.
        /// </summary>
        static void GetConf_ResetCharacterEquipment(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ResetCharacterEquipment)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// The store into v.obj comes before the optional reset.
        /// </summary>
        static void GetConf_SleepPlayer(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SleepPlayer)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Exposes the conf of a game.Node_Script_Exception node; any other type throws at the
        /// cast.
        /// </summary>
        static void GetConf_Exception(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_Exception)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false keeps the conf as it is.
        /// </summary>
        static void GetConf_SetCaptureFrameRate(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCaptureFrameRate)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Null n throws before v is written.
        /// </summary>
        static void GetConf_KillUnits(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_KillUnits)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only obj in v changes.
        /// </summary>
        static void GetConf_StopAIUpdate(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_StopAIUpdate)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Throws InvalidCastException for any node that is not a SetIsBot node or derived from it.
        /// </summary>
        static void GetConf_SetIsBot(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetIsBot)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts WaitUnitHit nodes; GetUnitHitCount nodes use the next getter.
        /// </summary>
        static void GetConf_WaitUnitHit(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_WaitUnitHit)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_GetUnitHitCount; a WaitUnitHit node fails here.
        /// </summary>
        static void GetConf_GetUnitHitCount(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitHitCount)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// With reset true, any exception from reset reaches the caller after v.obj is set.
        /// </summary>
        static void GetConf_GetNearestPosInView(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetNearestPosInView)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Has the same signature as the other getters.
        /// </summary>
        static void GetConf_TutorialShowNameUI(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_TutorialShowNameUI)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null conf makes v.obj null.
        /// </summary>
        static void GetConf_TSRandom(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_TSRandom)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only GetUnitHPMax nodes are accepted.
        /// </summary>
        static void GetConf_GetUnitHPMax(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitHPMax)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_GetUnitAPS; a GetUnitHPMax or GetUnitBaseDamage node throws.
        /// </summary>
        static void GetConf_GetUnitAPS(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitAPS)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false keeps the conf unchanged.
        /// </summary>
        static void GetConf_GetUnitBaseDamage(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetUnitBaseDamage)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A wrong node type throws before v is touched.
        /// </summary>
        static void GetConf_CheatHireFriend(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_CheatHireFriend)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts AddAbilityCounter nodes; the Set and Remove counter nodes have their own
        /// getters.
        /// </summary>
        static void GetConf_AddAbilityCounter(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_AddAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_SetAbilityCounter; an AddAbilityCounter node fails.
        /// </summary>
        static void GetConf_SetAbilityCounter(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_RemoveAbilityCounter; the other counter nodes fail.
        /// </summary>
        static void GetConf_RemoveAbilityCounter(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_RemoveAbilityCounter)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Null n throws NullReferenceException.
        /// </summary>
        static void GetConf_IsInTown(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsInTown)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts GetCharacterLevel nodes, not GetCharacterAttackLevel ones.
        /// </summary>
        static void GetConf_GetCharacterLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to the attack-level node type; a GetCharacterLevel node throws.
        /// </summary>
        static void GetConf_GetCharacterAttackLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetCharacterAttackLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only obj in v is written.
        /// </summary>
        static void GetConf_ForceArmor(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ForceArmor)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reset runs only when the flag is true.
        /// </summary>
        static void GetConf_GetTimeOnLevel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_GetTimeOnLevel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A wrong node type throws before conf is read.
        /// </summary>
        static void GetConf_SetCooldownMultiplier(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCooldownMultiplier)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts only SetCharacterTargetSelectionPrefab nodes.
        /// </summary>
        static void GetConf_SetCharacterTargetSelectionPrefab(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterTargetSelectionPrefab)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to game.Node_Script_SetUnitHealthBarPrefab; the target-selection prefab node
        /// fails.
        /// </summary>
        static void GetConf_SetUnitHealthBarPrefab(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetUnitHealthBarPrefab)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// A null conf makes v.obj null.
        /// </summary>
        static void GetConf_SetRandomSeed(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetRandomSeed)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Accepts SetCharacterNickNameLabelColor nodes; ShowCharacterNickNameLabel uses the next
        /// getter.
        /// </summary>
        static void GetConf_SetCharacterNickNameLabelColor(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_SetCharacterNickNameLabelColor)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Casts to the show-label node type; a label-color node throws.
        /// </summary>
        static void GetConf_ShowCharacterNickNameLabel(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowCharacterNickNameLabel)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Reading with reset false keeps the conf unchanged.
        /// </summary>
        static void GetConf_IsUnitUnderEnemyTarget(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_IsUnitUnderEnemyTarget)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Only ShowArenaBattleScreen nodes pass the cast.
        /// </summary>
        static void GetConf_ShowArenaBattleScreen(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ShowArenaBattleScreen)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
        
        /// <summary>
        /// Last getter: accepts only ArenaEndFight nodes, and with reset true it resets that conf
        /// after storing it in v.obj.
        /// </summary>
        static void GetConf_ArenaEndFight(BehaviorTreeNode n, ref DynVal v, bool reset)
        {
            var conf = ((game.Node_Script_ArenaEndFight)n).conf;
            v.obj = conf;
            if(reset) conf.reset();
        }
    }
}
