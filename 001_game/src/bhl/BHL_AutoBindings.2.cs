namespace bhl {
    public static partial class BHL_AutoBindings {
        /// <summary>
        /// Hands the node's configuration object to the script runtime through v.obj and, when
        /// reset is true, calls reset() on it afterwards. The cast expects the node to be exactly a
        /// game.Node_Script_KeepSplashHit or a subclass. Any other node type throws
        /// InvalidCastException before v is touched. A null node passes the cast but throws
        /// NullReferenceException when conf is read, again leaving v unchanged. v.obj is assigned
        /// before reset runs, so if reset() throws, v.obj already holds conf. Every binding below
        /// follows this same order and these same failure rules.
        /// </summary>
        private static void dbs(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KeepSplashHit)n; var conf = nn.conf; v.obj = conf; if(reset) {
                // Runs only when the caller asks for it. With reset false, conf goes out in
                // whatever state the node last left it.
                conf.reset();
            }
        }
        
        /// <summary>
        /// Same contract as the first binding, for game.Node_Script_SplashHit. A node of a
        /// different type throws on the cast and leaves v untouched.
        /// </summary>
        private static void dbu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SplashHit)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SplashInject. v.obj is set before any reset, so a throwing
        /// reset still leaves v.obj pointing at conf.
        /// </summary>
        private static void dbw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SplashInject)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ScriptArea. It has the same cast and null rules as the
        /// first binding.
        /// </summary>
        private static void dby(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScriptArea)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_StartScript. Passing reset true clears the configuration
        /// right after it is exposed to the script.
        /// </summary>
        private static void dca(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StartScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ScriptIsRunning. It follows the same cast, null and
        /// ordering rules.
        /// </summary>
        private static void dcc(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScriptIsRunning)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_StopScript.
        /// </summary>
        private static void dce(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StopScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_StopScriptInAllUnits. The cast rejects any other node type,
        /// including game.Node_Script_StopScript.
        /// </summary>
        private static void dcg(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_StopScriptInAllUnits)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetAliveUnitByScript.
        /// </summary>
        private static void dci(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAliveUnitByScript)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_Override. game.Node_Script_OverrideFinish and
        /// game.Node_Script_OverrideNode each have their own binding below and fail this cast
        /// unless they derive from this type.
        /// </summary>
        private static void dck(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_Override)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_OverrideFinish.
        /// </summary>
        private static void dcm(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OverrideFinish)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_OverrideNode.
        /// </summary>
        private static void dco(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OverrideNode)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CheckEnoughDamagedUnits.
        /// </summary>
        private static void dcq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckEnoughDamagedUnits)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetAveragedDamagedUnitsPos.
        /// </summary>
        private static void dcs(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAveragedDamagedUnitsPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetEnemyUnitsAttackAveragePos.
        /// </summary>
        private static void dcu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetEnemyUnitsAttackAveragePos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetSpawnZonePos.
        /// </summary>
        private static void dcw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetSpawnZonePos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetWanderPos.
        /// </summary>
        private static void dcy(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetWanderPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetAveragedUnitsPos.
        /// </summary>
        private static void dda(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetAveragedUnitsPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ProjectileWeaponCast.
        /// </summary>
        private static void ddc(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ProjectileWeaponCast)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ProjectileFire.
        /// </summary>
        private static void dde(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ProjectileFire)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_EnableAmbientSound.
        /// </summary>
        private static void ddg(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_EnableAmbientSound)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SoundPlay.
        /// </summary>
        private static void ddi(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SoundPlay)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SoundStop.
        /// </summary>
        private static void ddk(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SoundStop)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_MusicPlay.
        /// </summary>
        private static void ddm(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MusicPlay)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_PlayAnim.
        /// </summary>
        private static void ddo(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PlayAnim)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CancelAnim.
        /// </summary>
        private static void ddq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CancelAnim)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SetAnimLayerWeight.
        /// </summary>
        private static void dds(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetAnimLayerWeight)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_AnimIsBeingPlayed.
        /// </summary>
        private static void ddu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AnimIsBeingPlayed)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SetAnimParam.
        /// </summary>
        private static void ddw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CheckAnimParam.
        /// </summary>
        private static void ddy(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CheckWeaponType.
        /// </summary>
        private static void dea(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckWeaponType)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_WaitAnimEvent.
        /// </summary>
        private static void dec(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitAnimEvent)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_WaitAnimParam.
        /// </summary>
        private static void dee(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitAnimParam)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_AnimParam2Var.
        /// </summary>
        private static void deh(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AnimParam2Var)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CheckAnimParamExists.
        /// </summary>
        private static void dej(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckAnimParamExists)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_EnsureSameWeapon.
        /// </summary>
        private static void dem(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_EnsureSameWeapon)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_KeepWeaponTrail.
        /// </summary>
        private static void deo(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KeepWeaponTrail)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_DropLoot.
        /// </summary>
        private static void deq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DropLoot)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_DropXP.
        /// </summary>
        private static void des(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DropXP)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SetFriendTimer.
        /// </summary>
        private static void deu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SetFriendTimer)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_PatrolNextPosIdx.
        /// </summary>
        private static void dew(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PatrolNextPosIdx)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_PatrolGetPos.
        /// </summary>
        private static void dey(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PatrolGetPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetTargetTiltWeight.
        /// </summary>
        private static void dfa(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetTargetTiltWeight)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_Spawn.
        /// </summary>
        private static void dfc(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_Spawn)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ForceThink.
        /// </summary>
        private static void dfe(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ForceThink)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ApplyGUS.
        /// </summary>
        private static void dfg(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ApplyGUS)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_PickRandomSpawnZone.
        /// </summary>
        private static void dfi(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_PickRandomSpawnZone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_WaitForUnitsGone. The singular
        /// game.Node_Script_WaitForUnitGone is a separate type with its own binding.
        /// </summary>
        private static void dfk(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitsGone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_WaitForUnitsAlive.
        /// </summary>
        private static void dfm(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitsAlive)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_WaitForUnitGone.
        /// </summary>
        private static void dfo(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_WaitForUnitGone)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_UnitCorrespondsByFilter.
        /// </summary>
        private static void dfq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_UnitCorrespondsByFilter)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetUnitsArray.
        /// </summary>
        private static void dfs(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitsArray)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CompareUnitsAmount.
        /// </summary>
        private static void dfu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareUnitsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetUnitsAmount.
        /// </summary>
        private static void dfw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CompareKillsAmount.
        /// </summary>
        private static void dfy(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetUnitKillsAmount.
        /// </summary>
        private static void dga(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetUnitKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ResetKillsAmount. The reset flag here only calls
        /// conf.reset(). It is separate from whatever this node does when it runs.
        /// </summary>
        private static void dgc(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ResetKillsAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CompareAttacksAmount.
        /// </summary>
        private static void dge(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CompareAttacksAmount)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ShowVFX.
        /// </summary>
        private static void dgg(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ShowVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_UpdateVFX.
        /// </summary>
        private static void dgi(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_UpdateVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_VFXProgress2Var.
        /// </summary>
        private static void dgk(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_VFXProgress2Var)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GetVFXPos.
        /// </summary>
        private static void dgm(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GetVFXPos)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_IsVFX.
        /// </summary>
        private static void dgo(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_IsVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_KillVFX.
        /// </summary>
        private static void dgq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_KillVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_HasVFX.
        /// </summary>
        private static void dgs(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HasVFX)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ShowFText.
        /// </summary>
        private static void dgu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ShowFText)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_MaterialParamSet.
        /// </summary>
        private static void dgw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MaterialParamSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_AlphaSet.
        /// </summary>
        private static void dgy(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AlphaSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ScaleSetTemp. The Temp and non-Temp variants are distinct
        /// types, and each needs its own binding to pass the cast.
        /// </summary>
        private static void dha(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ScaleSet.
        /// </summary>
        private static void dhc(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ScaleTweenTemp.
        /// </summary>
        private static void dhe(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ScaleTweenTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ColorSetTemp.
        /// </summary>
        private static void dhg(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_RimColorSetTemp.
        /// </summary>
        private static void dhi(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_RimColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_RimColorSet.
        /// </summary>
        private static void dhk(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_RimColorSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_OutlineColorSetTemp.
        /// </summary>
        private static void dhm(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OutlineColorSetTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_OutlineColorSet.
        /// </summary>
        private static void dho(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_OutlineColorSet)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_MaxHP.
        /// </summary>
        private static void dhq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MaxHP)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CritChanceTweakGuard.
        /// </summary>
        private static void dhs(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CritChanceTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_MissChanceTweakGuard.
        /// </summary>
        private static void dhu(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MissChanceTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_SpeedTweakGuard.
        /// </summary>
        private static void dhw(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_SpeedTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_HealGuard.
        /// </summary>
        private static void dhy(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HealGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_MoveSpeedTweakGuard.
        /// </summary>
        private static void dia(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_MoveSpeedTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_AttackTweakGuard.
        /// </summary>
        private static void did(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_AttackTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_DefenseTweakGuard.
        /// </summary>
        private static void dig(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_DefenseTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_HpTweakTemp.
        /// </summary>
        private static void dii(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_HpTweakTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_GlobalHpTweakTemp.
        /// </summary>
        private static void dik(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_GlobalHpTweakTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ChangeFlags.
        /// </summary>
        private static void dim(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlags)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ChangeFlagsTemp.
        /// </summary>
        private static void dio(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlagsTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_ChangeFlagsGuard.
        /// </summary>
        private static void diq(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_ChangeFlagsGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_CheckFlags.
        /// </summary>
        private static void dit(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_CheckFlags)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_APSTweakGuard.
        /// </summary>
        private static void div(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_APSTweakGuard)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
        /// <summary>
        /// Binding for game.Node_Script_APSTemp. Like every binding here, it fails on the cast for
        /// any other node type.
        /// </summary>
        private static void dix(BehaviorTreeNode n, ref DynVal v, bool reset) { var nn = (game.Node_Script_APSTemp)n; var conf = nn.conf; v.obj = conf; if(reset) {
                conf.reset();
            }
        }
        
    }
}
