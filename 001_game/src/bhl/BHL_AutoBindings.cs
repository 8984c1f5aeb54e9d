/*
 * Registers behavior-tree node functions in a script's global scope and exposes each node's conf
 * object to callers. BindNode resolves the conf and node classes by name through reflection, then
 * builds a symbol whose creator makes a new node, gives it a new conf object and calls reset on
 * that conf. The shared conf_getter field ties every registered symbol to one ConfigGetter built
 * from GetConfByReflection. GetType, GetField and CallMethod are thin reflection helpers that
 * throw with a readable message instead of returning null. The GetConf_* methods do the same work
 * without reflection, each cast to one node class.
 */
using System;
using Interpreter;
using game;
/*THIS FILE IS AUTO-GENERATED, DO NOT CHANGE MANUALLY*/

namespace bhl {
    public static partial class BHL_AutoBindings {
/// <summary>
/// name is the function name the script sees. conf_name is used twice: once as a class in the
/// game_autogen assembly and once as a script type name for the optional argument. Both types are
/// resolved before anything is defined in globs, so a missing class throws here at bind time and
/// never leaves a half-registered function.
/// </summary>
private static void BindNode(GlobalScope globs, string name, string conf_name, string node_name, bool has_args) {
    // For conf_name "X" the lookup string is "game.X,game_autogen", an assembly-qualified name, so
    // the conf class is found in that assembly even when it is not loaded as the calling one.
    var conf_type = GetType("game."+conf_name+",game_autogen");
    // No assembly part is given here, so Type.GetType searches only the calling assembly and the
    // core library. A node class kept in another assembly makes GetType throw.
    var node_type = GetType("game."+node_name);
    // conf_getter is built once and shared by every registered function. Only the first BindNode call
    // creates it, so GetConfByReflection must already be set by then.
    if (conf_getter == null) {
        conf_getter = new Interpreter.ConfigGetter(GetConfByReflection);
    }
    // The lambda captures node_type and conf_type once. Each call of the creator then yields a new
    // node with its own new conf object, and no reflection lookups are repeated except GetField
    // and CallMethod.
    var func = new ConfNodeSymbol(name, globs.type("void"),
        new Interpreter.FuncNodeCreator(() => {
            // Activator.CreateInstance needs a public parameterless constructor. If node_type does
            // not derive from BehaviorTreeNode, the "as" cast gives null, and GetField then fails
            // with a NullReferenceException when it calls o.GetType().
            var node = (Activator.CreateInstance(node_type) as BehaviorTreeNode);
            // The node class must declare a public field named exactly "conf". The conf object is
            // assigned to it before reset runs, so the node holds its conf even if reset throws.
            var conf_f = GetField(node, "conf");
            var node_data = Activator.CreateInstance(conf_type);
            conf_f.SetValue(node, node_data);
            // reset is found by name on the conf's runtime type, so it must be public and take no
            // arguments. If reset is overloaded, GetMethod throws AmbiguousMatchException when the
            // creator runs, not at bind time.
            CallMethod(node_data, "reset");
            return node;
        }),
        conf_getter
    );
    // With has_args false the function takes no parameters. With true it gets exactly one, named
    // "c", whose script type is looked up in globs under the same name as the conf class.
    if (has_args) {
        func.define(new FuncArgSymbol("c", globs.type(conf_name)));
    }
    // The function is defined in globs only after its argument has been added, so the symbol is
    // complete when it becomes visible to scripts.
    globs.define(func);
}
/// <summary>
/// This static overload takes a string, so it does not clash with object.GetType(), which GetField
/// and CallMethod still call on instances. Throwing here names the exact string that failed, for
/// example "game.X,game_autogen", instead of passing null on to Activator.
/// </summary>
static System.Type GetType(string name) {
    var t = System.Type.GetType(name);
    if (t == null) {
        throw new Exception("Could not find type for: " + name);
    }
    return t;
}
/// <summary>
/// Type.GetField(string) uses the default binding flags, so only public fields, instance or static,
/// are found. A private or protected "conf" field gives this exception. A null o throws
/// NullReferenceException before the lookup.
/// </summary>
static System.Reflection.FieldInfo GetField(object o, string name) {
    var t = o.GetType();
    var f = t.GetField(name);
    if (f == null) {
        throw new Exception("'" + t + "' has no field '" + name + "'");
    }
    return f;
}
/// <summary>
/// GetMethod(string) finds public methods only. Invoke with null arguments works only for a method
/// with no parameters. Any return value is discarded. An exception thrown inside the method reaches
/// the caller wrapped in TargetInvocationException.
/// </summary>
static void CallMethod(object o, string name) {
    var t = o.GetType();
    var f = t.GetMethod(name);
    if (f == null) {
        throw new Exception("'" + t + "' has no such method '" + name + "'");
    }
    f.Invoke(o, null);
}
/// <summary>
/// Each GetConf_* method does the same three steps: cast n to its node class, store that node's
/// conf in v.obj, and call reset on it only when reset is true. Because v is passed by ref, the
/// assignment reaches the caller's DynVal itself.
/// </summary>
private static void GetConf_Debug(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_Debug)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// This method differs from the one before it only in the class in the cast. The conf type comes
/// from that node class's conf field, so each method is compiled against its own conf type.
/// </summary>
private static void GetConf_DebugVar(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_DebugVar)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_DebugBreak(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_DebugBreak)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_DebugRay(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_DebugRay)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_Error(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_Error)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ArrayGet(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ArrayGet)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ArraySet(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ArraySet)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// With reset false the conf is handed out as it stands, whatever values earlier runs left in it.
/// Only reset true brings it back to the state reset defines.
/// </summary>
private static void GetConf_Wait(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_Wait)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_WaitNextFrame(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_WaitNextFrame)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_WaitRandom(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_WaitRandom)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_WaitFrame(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_WaitFrame)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_StateChanged(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_StateChanged)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_StateIs(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_StateIs)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_StateSet(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_StateSet)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_SetTargetForeground(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_SetTargetForeground)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_TargetIsForeground(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_TargetIsForeground)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitTeleportSentinel(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitTeleportSentinel)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_PlayerCameraSentinel(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_PlayerCameraSentinel)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsUnit(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsUnit)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// A node made by BindNode's creator already had reset called once when it was created. Passing
/// reset true here calls reset again on the conf read from the node.
/// </summary>
private static void GetConf_UnitDie(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitDie)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitUpdateAttackNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitUpdateAttackNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UpdateGoToViewNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UpdateGoToViewNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UpdateGoToNonSpawnNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UpdateGoToNonSpawnNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UpdateNavPathFromVar(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UpdateNavPathFromVar)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitKeepMovingGuard(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitKeepMovingGuard)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitCanAttackTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitCanAttackTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_TargetLocatedInHitArea(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_TargetLocatedInHitArea)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitFindTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitFindTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitSetTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitSetTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_TargetIsMe(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_TargetIsMe)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CopyUnitTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CopyUnitTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsInBattleMode(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsInBattleMode)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsInView(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsInView)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_TargetIsValid(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_TargetIsValid)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsBeingAttacked(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsBeingAttacked)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_WaitBeingAttacked(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_WaitBeingAttacked)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CheckAttackStreak(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CheckAttackStreak)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitMeleeAttack(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitMeleeAttack)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitIsInteractive(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitIsInteractive)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitIsActive(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitIsActive)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// v.obj is set before reset runs. If reset throws, the caller's DynVal already refers to the conf.
/// </summary>
private static void GetConf_UnitSetState(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitSetState)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitHeal(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitHeal)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitHideShadow(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitHideShadow)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_TargetInRange(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_TargetInRange)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitGoalPos2NavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitGoalPos2NavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitFollowNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitFollowNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CheckUnitInterrupt(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CheckUnitInterrupt)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitInterrupt(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitInterrupt)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitWasInterrupted(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitWasInterrupted)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ClearTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ClearTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_PlayerClearMeAsTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_PlayerClearMeAsTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsStuck(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsStuck)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ResetIsStuck(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ResetIsStuck)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsTapped(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsTapped)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_GetGoalPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_GetGoalPos)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_SetGoalPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_SetGoalPos)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_HasGoalPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_HasGoalPos)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnsetGoalPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnsetGoalPos)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitGoalPosChanged(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitGoalPosChanged)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// The cast is a hard cast. A node of another class throws InvalidCastException. A null n passes
/// the cast but then fails with NullReferenceException when .conf is read.
/// </summary>
private static void GetConf_StopAllActiveAbilities(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_StopAllActiveAbilities)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_StopAbility(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_StopAbility)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_HoldAbility(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_HoldAbility)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_SetAbilityCooldown(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_SetAbilityCooldown)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_SetAbilityStatus(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_SetAbilityStatus)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ActiveAbilityIsAutopilot(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ActiveAbilityIsAutopilot)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CheckAbilityStatus(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CheckAbilityStatus)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsAbilityRunning(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsAbilityRunning)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UseAbilityByType(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UseAbilityByType)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_IsAbilityReady(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_IsAbilityReady)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_WaitAbilityUsed(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_WaitAbilityUsed)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitWorldUnregister(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitWorldUnregister)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_MarkNonTargetTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_MarkNonTargetTemp)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_MarkNonTarget(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_MarkNonTarget)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_SetMassTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_SetMassTemp)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CustomAttack(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CustomAttack)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_ScatterSentinel(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_ScatterSentinel)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// Here, unlike in BindNode, there is no reflection. Both the conf field and reset are bound at
/// compile time, so a missing or renamed member fails the build instead of throwing at run time.
/// </summary>
private static void GetConf_RollRandom(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_RollRandom)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitScatterSelf(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitScatterSelf)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitFindScatterNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitFindScatterNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitFindAvoidPointNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitFindAvoidPointNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_UnitFindOffscreenNavPath(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_UnitFindOffscreenNavPath)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_GetNearestOffscreenPos(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_GetNearestOffscreenPos)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_GoldSentinel(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_GoldSentinel)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_DamageSentinel(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_DamageSentinel)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_DamageWave(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_DamageWave)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
private static void GetConf_CheckCooldown(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_CheckCooldown)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
/// <summary>
/// Nothing in these methods chooses a node class at run time. A new node class needs its own method
/// with its own cast, written in the same three steps.
/// </summary>
private static void GetConf_FireCircleCheck(BehaviorTreeNode n, ref DynVal v, bool reset) {
    var x = ((Node_Script_FireCircleCheck)n).conf;
    v.obj = x;
    if (reset) {
        x.reset();
    }
}
    }
}
