/*
 * Keeps a nested count of reasons a unit cannot be targeted, and wraps script injection, brain
 * restarts, lighting, view movement and teleporting.
 */
using UnityEngine;

using bhl;

namespace game {
public partial class Unit {
    uint non_target_stack = 0;
    bool use_non_target_stack = false;

    /// <summary>
    /// Resets the count; with the default argument it also ends stack mode, so later Dec calls do
    /// nothing.
    /// </summary>
    public void MarkCanBeTarget(bool flag, bool reset_use_non_target_stack = true) {
        combat.can_be_target = flag;
        non_target_stack = 0;
        if (reset_use_non_target_stack) {
            use_non_target_stack = false;
        }
    }

    /// <summary>
    /// The first Inc makes the unit untargetable, and further ones only count. After two Incs, two
    /// Decs are needed before it can be targeted again.
    /// </summary>
    public void IncNonTargetStack() {
        if (non_target_stack == 0) {
            MarkCanBeTarget(false, false);
        }
        non_target_stack ++;
        use_non_target_stack = true;
    }

    /// <summary>
    /// Does nothing unless an Inc happened since the last plain MarkCanBeTarget, and never lets the
    /// count go below zero.
    /// </summary>
    public void DecNonTargetStack() {
        if (!use_non_target_stack) {
            return;
        }
        if (non_target_stack > 0) {
            non_target_stack--;
        }
        if (non_target_stack == 0) {
            MarkCanBeTarget(true, false);
        }
    }

    public BehaviorTreeNode InjectStandaloneScript(
        uint conf_id, Brain.OnCompleteCb cb = null, GameObject inflictor = null)
    {
        var sc = G.conf.Get<ConfStandaloneScript>(conf_id).nodes;
        return ai.AddUnique(sc, true, cb, inflictor);
    }

    public BehaviorTreeNode InjectStandaloneScript(
        string conf_id, Brain.OnCompleteCb cb = null, GameObject inflictor = null)
    {
        return InjectStandaloneScript(G.conf.ValidID(conf_id), cb, inflictor);
    }

    /// <summary>
    /// Stops the AI, resets it and builds it again from the prototype script, in that order.
    /// </summary>
    public void RebootBrain() {
        ai.Stop();
        ai.Reset();
        ai.Init(proto.script);
    }

    public void SetLighting(bool value) {
        var go = gameObject.FindChild("light_object");
        if (go) {
            go.SetActive(value);
        }
    }

    public void GoToView(Vector3 point) {
        ai.state = EnumScriptState.GOTO_VIEW;
        SetGoPos(point);
    }

    public void TeleportTo(Vector3 pos) {
        Debug.DrawLine(transform.position, pos, Color.cyan, 3);
        // Clears the stuck timer, because the jump is not a blocked move.
        ResetIsStuck();
        transform.position = pos;
    }

}
}
