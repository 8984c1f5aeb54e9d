/*
 * Holds the runtime state of abilities. Ability pairs a ProtoAbility with its cooldown counters,
 * hold flag and equipment flag, while ActiveAbility records one running instance with its status,
 * behavior tree script, flags and finish callback.
 */
namespace game {

public class Ability {
    public int index = -1;

    public ProtoAbility proto;
    public uint cooldown_total_ms;
    public uint cooldown_ms;

    // key
    private bool hold_is_active = false;

    // inventory
    public bool required_items_equipped = true;

    #region properties
    public bool is_holded { get { return hold_is_active; } set { hold_is_active = value; } }
    public bool is_cooling { get { return cooldown_ms != 0; } }
    public bool is_consumable { get { return proto.consumes != 0; } }
    public bool is_healing { get { return proto.takes_healing_slot != 0; } }

    public float GetCooldownPercent() {
        // Returns 0 when no total is set, which avoids a float division by zero; otherwise it
        // returns the remaining share, so 1500 of 3000 ms gives 0.5.
        if(cooldown_total_ms == 0) return 0;
        return (float)cooldown_ms / (float)cooldown_total_ms;
    }
    #endregion
}

public class ActiveAbility {
    public delegate void OnFinishCb();

    public int index = -1;
    public EnumAbilityStatus status;
    public ProtoAbility proto;
    public bhl.BehaviorTreeNode script;
    public bool is_primary;
    public bool is_autopilot;
    public OnFinishCb OnFinish;
    public float time_stamp;
}

}
