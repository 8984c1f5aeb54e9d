/*
 * Classifies a ProtoAbility by which scripts it has and by flag fields that count as set only when
 * equal to 1.
 */
namespace game {

public static class ProtoAbilityExtensions {
    /// <summary>
    /// An ability with both prim_script and bkg_script passes CanBePrimary but not IsPrimary.
    /// </summary>
    public static bool IsPrimary(this ProtoAbility o) { return !o.prim_script.IsEmpty() && o.bkg_script.IsEmpty(); }
    public static bool CanBePrimary(this ProtoAbility o) { return !o.prim_script.IsEmpty(); }
    public static bool OverridesMainBehavior(this ProtoAbility o) { return o.CanBePrimary() && o.prim_overrides_main_bhv == 1; }
    public static bool CanBeBackground(this ProtoAbility o) { return !o.bkg_script.IsEmpty(); }

    /// <summary>
    /// Both sides must be strictly primary, so an ability that also has a background script can
    /// neither interrupt nor be interrupted here.
    /// </summary>
    public static bool CanBeInterruptedBy(this ProtoAbility o, ProtoAbility a) { return o.IsPrimary() && o.prim_is_interruptable == 1 && a.IsPrimary(); }
    public static bool CanBeInterruptedByChangeTarget(this ProtoAbility o) { return o.interruptable_by_target_changing == 1; }
}

}
