/*
 * Provides binding callbacks that hand a behavior tree node's conf object to a caller through a
 * DynVal. Each typed GetConf_ method casts the node to one specific script node class and stores
 * that node's conf in v.obj. When reset is true, it then calls reset on that conf.
 * GetConfByReflection does the same for any node type: it looks up the field named conf and
 * invokes reset by name, through the GetField and CallMethod helpers.
 */
namespace bhl {

public static partial class BHL_AutoBindings
{
    /// <summary>
    /// The direct cast throws InvalidCastException if n is any other node type, so this callback
    /// must only be paired with Node_Script_CopyPartyGuard nodes; the same holds for every typed
    /// method below with its own node class.
    /// </summary>
    private static void GetConf_CopyPartyGuard(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_CopyPartyGuard)n;
        var conf = inst.conf;
        // The conf is stored into v.obj first and reset afterwards; when reset is false, the conf
        // keeps whatever values it already holds.
        v.obj = conf;
        if (reset) conf.reset();
    }

    /// <summary>
    /// Same pattern as above, bound to Node_Script_WaitUnitAttack; a mismatched node fails at the
    /// cast before v is touched.
    /// </summary>
    private static void GetConf_WaitUnitAttack(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_WaitUnitAttack)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_WaitUnitWeaponAttack(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_WaitUnitWeaponAttack)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetQuiverParams(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetQuiverParams)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetFocusParams(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetFocusParams)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetUnitMagicShield(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetUnitMagicShield)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_SetUnitMagicShield(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_SetUnitMagicShield)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_SetUnitMagicShieldDamageAbsorption(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_SetUnitMagicShieldDamageAbsorption)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_DisableInventory(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_DisableInventory)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_DisableUnitHealing(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_DisableUnitHealing)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_AddBoosterIcon(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_AddBoosterIcon)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_AddBoosterIconTemp(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_AddBoosterIconTemp)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_UpdateBoosterIcon(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_UpdateBoosterIcon)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_RemoveBoosterIcon(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_RemoveBoosterIcon)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_BlinkBoosterIcon(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_BlinkBoosterIcon)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetBoosterStack(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetBoosterStack)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_WaitKill(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_WaitKill)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetLastKilledUnitHP(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetLastKilledUnitHP)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetQuiverProtoId(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetQuiverProtoId)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetFocusProtoId(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetFocusProtoId)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_GetUnitHPPercent(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetUnitHPPercent)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_SetUnitHPPercent(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_SetUnitHPPercent)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    private static void GetConf_IsUnitProtoEqual(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_IsUnitProtoEqual)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    /// <summary>
    /// Last typed binding in this group; a node class without its own method here needs the
    /// reflective version below.
    /// </summary>
    private static void GetConf_GetGuildBossParams(BehaviorTreeNode n, ref DynVal v, bool reset) {
        var inst = (game.Node_Script_GetGuildBossParams)n;
        var conf = inst.conf;
        v.obj = conf;
        if (reset) conf.reset();
    }

    /// <summary>
    /// Fallback that works with any node whose class has a field the GetField helper finds under
    /// the name conf, at the cost of calling GetField on every invocation instead of using a
    /// compiled cast.
    /// </summary>
    private static void GetConfByReflection(BehaviorTreeNode n, ref DynVal v, bool reset) {
        System.Reflection.FieldInfo field = GetField(n, "conf");
        // FieldInfo.GetValue reads the field from this particular node instance n and returns it
        // as object.
        var conf = field.GetValue(n);
        v.obj = conf;
        // reset is invoked by name through CallMethod, so a conf type without such a method is
        // only discovered at run time rather than at compile time.
        if (reset) CallMethod(conf, "reset");
    }
}

}
