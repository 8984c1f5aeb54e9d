/*
 * Maps each kind of game script node to its conf object. Every method takes a BehaviorTreeNode,
 * casts it to one specific game.Node_Script_ type, reads that node's conf field and stores it in
 * v.obj, so the caller receives it through the ref DynVal rather than a return value. When reset
 * is true, the same conf is then reset in place by conf.reset(), after v.obj has already been
 * assigned. All methods share one parameter list and one body shape and differ only in the node
 * type they cast to. They are private static members of a partial class, so only code in
 * BHL_AutoBindings can call them.
 */
namespace bhl {
    public static partial class BHL_AutoBindings {
        /// <summary>
        /// The explicit cast is the only type check. Passing a node that is neither a
        /// game.Node_Script_KeepSplashHit nor derived from it throws InvalidCastException before v
        /// is touched, so the caller must pair this getter with nodes of that type.
        /// </summary>
        private static void GetConf_KeepSplashHit(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KeepSplashHit)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// A null n passes the cast and then fails at nn.conf with NullReferenceException. In that
        /// case v.obj keeps whatever it held before the call.
        /// </summary>
        private static void GetConf_SplashHit(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SplashHit)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Only v.obj is written. Any other members of the caller's DynVal stay as the caller left
        /// them.
        /// </summary>
        private static void GetConf_SplashInject(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SplashInject)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// conf is read from nn once into a local, so v.obj and the reset call both act on the
        /// value the field held when the method started.
        /// </summary>
        private static void GetConf_ScriptArea(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScriptArea)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// v.obj is assigned before the reset branch. When conf is a reference type, the caller
        /// therefore sees the reset state through v.obj, because both point at one object.
        /// </summary>
        private static void GetConf_StartScript(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StartScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// With reset false the method changes nothing on the node; it only exposes nn.conf through
        /// v.obj.
        /// </summary>
        private static void GetConf_ScriptIsRunning(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScriptIsRunning)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// If nn.conf is null, reset false yields v.obj == null without error. Reset true stores
        /// null in v.obj and then throws NullReferenceException at conf.reset().
        /// </summary>
        private static void GetConf_StopScript(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StopScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Worked case: two calls on the same Node_Script_StopScriptInAllUnits node, first with
        /// reset true and then with reset false, both leave v.obj holding that node's conf, but
        /// only the first runs conf.reset().
        /// </summary>
        private static void GetConf_StopScriptInAllUnits(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StopScriptInAllUnits)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Any exception thrown inside conf.reset() propagates to the caller with v.obj already
        /// set, because nothing here catches it.
        /// </summary>
        private static void GetConf_GetAliveUnitByScript(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAliveUnitByScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Node_Script_Override, Node_Script_OverrideFinish and Node_Script_OverrideNode each get
        /// their own getter because each cast names one concrete type. A node of one cannot be read
        /// through another's getter unless the types are related by inheritance.
        /// </summary>
        private static void GetConf_Override(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_Override)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_OverrideFinish(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OverrideFinish)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_OverrideNode(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OverrideNode)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The method returns void and the conf reaches the caller only through the ref parameter,
        /// so v must be an assignable variable owned by the caller.
        /// </summary>
        private static void GetConf_CheckEnoughDamagedUnits(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckEnoughDamagedUnits)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetAveragedDamagedUnitsPos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAveragedDamagedUnitsPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetEnemyUnitsAttackAveragePos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetEnemyUnitsAttackAveragePos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// This method adds no guard against repeated resets; each call with reset true runs
        /// conf.reset() again, so repeated calls are only as harmless as conf.reset() itself.
        /// </summary>
        private static void GetConf_GetSpawnZonePos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetSpawnZonePos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetWanderPos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetWanderPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetAveragedUnitsPos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAveragedUnitsPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Calling with reset true both exposes and resets in one step. A caller that needs the
        /// conf values as they were must first call with reset false and read them before any
        /// resetting call.
        /// </summary>
        private static void GetConf_ProjectileWeaponCast(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ProjectileWeaponCast)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ProjectileFire(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ProjectileFire)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_EnableAmbientSound(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_EnableAmbientSound)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SoundPlay(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SoundPlay)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SoundStop(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SoundStop)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_MusicPlay(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MusicPlay)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// n is typed as BehaviorTreeNode so every getter here can share one parameter list.
        /// Narrowing to Node_Script_PlayAnim happens only inside, at the cast.
        /// </summary>
        private static void GetConf_PlayAnim(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PlayAnim)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CancelAnim(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CancelAnim)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SetAnimLayerWeight(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetAnimLayerWeight)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_AnimIsBeingPlayed(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AnimIsBeingPlayed)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SetAnimParam(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CheckAnimParam(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Nothing else on nn is read or changed, so the result depends only on the conf field at
        /// the moment of the call. If the field is reassigned later, a new call returns the newer
        /// value.
        /// </summary>
        private static void GetConf_CheckWeaponType(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckWeaponType)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_WaitAnimEvent(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitAnimEvent)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_WaitAnimParam(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Trace with reset false: n is an AnimParam2Var node whose conf field holds object C. nn
        /// becomes n, conf becomes C, v.obj becomes C, and the if is skipped, leaving C unchanged.
        /// </summary>
        private static void GetConf_AnimParam2Var(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AnimParam2Var)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CheckAnimParamExists(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckAnimParamExists)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Nothing is compared here: the method reads conf, publishes it and optionally resets it,
        /// with no weapon check of its own.
        /// </summary>
        private static void GetConf_EnsureSameWeapon(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_EnsureSameWeapon)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_KeepWeaponTrail(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KeepWeaponTrail)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// A Node_Script_DropXP node passed to this Node_Script_DropLoot getter throws
        /// InvalidCastException unless DropXP derives from DropLoot, so callers must pick the
        /// getter by the node's concrete type.
        /// </summary>
        private static void GetConf_DropLoot(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DropLoot)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_DropXP(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DropXP)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SetFriendTimer(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetFriendTimer)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_PatrolNextPosIdx(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PatrolNextPosIdx)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_PatrolGetPos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PatrolGetPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// nn and conf are locals that live only for the call. After it returns, the only lasting
        /// effects are the new v.obj and, with reset true, the reset conf.
        /// </summary>
        private static void GetConf_GetTargetTiltWeight(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetTargetTiltWeight)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The cast is repeated on every call, and no reference to the Spawn node is kept between
        /// calls; it is held only in locals.
        /// </summary>
        private static void GetConf_Spawn(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_Spawn)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ForceThink(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ForceThink)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ApplyGUS(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ApplyGUS)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Reset only ever acts on the conf that was just published to v.obj, never on any other
        /// data of n.
        /// </summary>
        private static void GetConf_PickRandomSpawnZone(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PickRandomSpawnZone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_WaitForUnitsGone(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitsGone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_WaitForUnitsAlive(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitsAlive)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// WaitForUnitGone has a getter separate from the WaitForUnitsGone one. The explicit cast
        /// makes a mix-up fail immediately instead of reading the wrong conf.
        /// </summary>
        private static void GetConf_WaitForUnitGone(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitGone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_UnitCorrespondsByFilter(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_UnitCorrespondsByFilter)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetUnitsArray(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitsArray)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// No comparison happens in this method. For the CompareUnitsAmount node it only forwards
        /// conf, so the caller sees whatever conf holds at call time.
        /// </summary>
        private static void GetConf_CompareUnitsAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareUnitsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetUnitsAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The bool parameter is checked once, after v.obj is set, and there are no other branches,
        /// so the outcome depends only on n's type, its conf value and reset.
        /// </summary>
        private static void GetConf_CompareKillsAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GetUnitKillsAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ResetKillsAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ResetKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CompareAttacksAmount(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareAttacksAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// A reset requested through this call is applied immediately, before the method returns;
        /// nothing here defers or queues it.
        /// </summary>
        private static void GetConf_ShowVFX(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ShowVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_UpdateVFX(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_UpdateVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_VFXProgress2Var(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_VFXProgress2Var)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Despite the Get prefix on the node type, this getter's own output is the conf object,
        /// not a position.
        /// </summary>
        private static void GetConf_GetVFXPos(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetVFXPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_IsVFX(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_IsVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Worked case with reset true: n is a KillVFX node with conf K. v.obj becomes K, then
        /// K.reset() runs, and afterwards the caller's DynVal refers to K in its reset state.
        /// </summary>
        private static void GetConf_KillVFX(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KillVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_HasVFX(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HasVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ShowFText(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ShowFText)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_MaterialParamSet(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MaterialParamSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_AlphaSet(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AlphaSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ScaleSetTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ScaleSet(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ScaleTweenTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleTweenTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ColorSetTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// v is not cleared first. If the cast or the conf read throws, the DynVal still holds its
        /// previous obj, which a caller that catches the exception could mistake for this node's
        /// conf.
        /// </summary>
        private static void GetConf_RimColorSetTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_RimColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_RimColorSet(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_RimColorSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_OutlineColorSetTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OutlineColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_OutlineColorSet(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OutlineColorSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The method does no arithmetic on hit points; it only hands over the conf of the MaxHP
        /// node, optionally reset.
        /// </summary>
        private static void GetConf_MaxHP(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MaxHP)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CritChanceTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CritChanceTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_MissChanceTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MissChanceTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_SpeedTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SpeedTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// This getter performs no healing or guarding itself; it only reads conf and optionally
        /// resets it, the same way as the neighbouring TweakGuard getters.
        /// </summary>
        private static void GetConf_HealGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HealGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_MoveSpeedTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MoveSpeedTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_AttackTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AttackTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_DefenseTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DefenseTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The method gives no signal of whether a reset happened, so the caller has to track the
        /// reset flag it passed.
        /// </summary>
        private static void GetConf_HpTweakTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HpTweakTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_GlobalHpTweakTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GlobalHpTweakTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ChangeFlags(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlags)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ChangeFlagsTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlagsTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_ChangeFlagsGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlagsGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        private static void GetConf_CheckFlags(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckFlags)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// The conf is exposed through the single DynVal slot obj. A caller that needs two confs at
        /// once must use two DynVal variables, since a second call into the same v overwrites
        /// v.obj.
        /// </summary>
        private static void GetConf_APSTweakGuard(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_APSTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// With reset false, Node_Script_APSTemp's conf is left as found; with reset true, that
        /// same conf is reset after being exposed.
        /// </summary>
        private static void GetConf_APSTemp(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_APSTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
    }
}
