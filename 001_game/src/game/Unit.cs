/*
 * A pooled game unit. Init copies settings from a ProtoUnit, reuses or creates each gameplay
 * component, and sizes the selection and collision capsules from the CharacterController. It also
 * subscribes to modifier, booster, equipment and inventory events, which recompute combat stats or
 * queue AI scripts. OnRelease reverses this: it unregisters from the world, restores visuals and
 * field defaults, and releases the components so a later Init can reuse the object. Most
 * properties read combat or ai, so they are valid only between Init and OnRelease, and every state
 * predicate builds on is_interactive.
 */
using UnityEngine;
using System.Collections.Generic;

using bhl;
using Pathfinding;

namespace game {

public partial class Unit :
    EntityRoot,
    IReleasable,
    IReusable
{
    /// <summary>
    /// Arena reference that OnRelease clears so a reused unit does not keep the previous one.
    /// </summary>
    public BattleArena spawn_arena = null;

    public ProtoUnit proto { get; private set; } = null;
    public Modifiers modifiers { get; private set; } = null;
    public Inventory inventory { get; private set; } = null;
    public Equipment equipment { get; private set; } = null;
    public AI ai { get; private set; } = null;
    /// <summary>
    /// Added once by Init and kept across reuse, because OnRelease does not release it.
    /// </summary>
    FunnelModifier funnel_mod = null;
    public Animator anim { get; private set; } = null;

    public CombatUnit combat { get; private set; } = null;
    public Abilities abilities { get; private set; } = null;
    public ScriptActions actions { get; private set; } = null;
    public Memory memory { get; private set; } = null;
    public ReusableSeeker seeker { get; private set; } = null;
    public Iso iso { get; private set; } = null;
    public StatusEffects stat_effects { get; private set; } = null;
    public CharacterController controller { get; private set; } = null;
    public CapsuleCollider col_capsule { get; private set; } = null;
    public CapsuleCollider sel_capsule { get; private set; } = null;
    public LootItems loot { get; private set; } = null;
    public NavGridOccupation nav_guo { get; private set; } = null;
    public Boosters boosters { get; private set; } = null;
    public BoosterIconManager booster_icons { get; private set; } = null;
    /// <summary>
    /// Goes up by one on each Interrupt that passes the is_interactive check, and OnRelease resets
    /// it to 0.
    /// </summary>
    public uint interrupt_stamp { get; private set; } = 0;
    public Vector3 last_collision_pos = default(Vector3);
    public int tap_frame = 0;
    public uint ntag = 0;
    public uint hit_count = 0;
    public string debug_msg = null;
    public bool is_dead = false;
    public bool is_boss = false;

    public float scale_orig { get { return orig_scale; } }
    public float scale {
        get {
            return transform.localScale.x;
        }
        set {
            // Non-positive values fall back to 1, so setting -2 gives a scale of 1, not a mirrored
            // or zero-size unit.
            if( value <= 0 ) value = 1;
            transform.localScale = new Vector3( value, value, value );
            // The combat radius is rescaled along with the transform, so combat must already exist
            // when this setter runs.
            combat.ScaleRaduis( value );
        }
    }
    /// <summary>
    /// Captured from localScale.x at Init; CalcCombatRadius uses it and OnRelease restores the
    /// transform to it.
    /// </summary>
    private float orig_scale = 0;

    /// <summary>
    /// False when the unit is dead, its GameObject is inactive, or the AI is in any of the five
    /// listed states; reading it needs ai to be initialised.
    /// </summary>
    public bool is_interactive {
        get {
            return is_dead == false
                && gameObject.activeSelf && ai.state != EnumScriptState.DEFEAT
                && ai.state != EnumScriptState.DISABLED && ai.state != EnumScriptState.FALL_ASLEEP
                && ai.state != EnumScriptState.SPAWN && ai.state != EnumScriptState.FADE_IN;
        }
    }
    public bool can_be_target {
        get {
            return is_interactive
                && combat.can_be_target;
        }
    }
    /// <summary>
    /// Also excludes the moving and idle AI states, so a fleeing or walking unit is interactive but
    /// not in battle.
    /// </summary>
    public bool is_in_battle {
        get {
            return is_interactive
                && ai.state != EnumScriptState.FLEE && ai.state != EnumScriptState.GOTO_POINT
                && ai.state != EnumScriptState.FORCED_FLEE && ai.state != EnumScriptState.RETREAT
                && ai.state != EnumScriptState.IDLE;
        }
    }
    public bool is_disabled {
        get {
            return ai.state == EnumScriptState.DISABLED;
        }
    }
    public bool is_active {
        get {
            // Adds the is_responsive flag on top of is_interactive.
            return is_interactive && flags.is_responsive.Yes();
        }
    }

    public float last_collision_time = -1;

    /// <summary>
    /// OnRelease replaces this with a new stack instead of clearing it.
    /// </summary>
    public FixedStack<Message> messages = new FixedStack<Message>();

    /// <summary>
    /// Each flag acts as a counter adjusted by SetFlags, and ResetFlags sets the starting values.
    /// </summary>
    public ConfUnitFlags flags = new ConfUnitFlags();

    /// <summary>
    /// Cleared by Override before the AI gets a new node spec.
    /// </summary>
    protected List<ActionTarget> tqueue = new List<ActionTarget>();

    public GoalPosition goal_pos = new GoalPosition();
    public NavPath nav_path = new NavPath();

    /// <summary>
    /// Stored on the CombatUnit, so reading or writing the party needs combat to exist.
    /// </summary>
    public EnumParty party {
        get {
            return combat.party;
        }
        set {
            combat.party = value;
        }
    }

    /// <summary>
    /// Compared in TryBumpUnit, where only a unit at least as heavy as the other can push it.
    /// </summary>
    public float mass = 1;

    public static readonly float MAX_OUTLINE_TIME = 0.4f;

    /// <summary>
    /// Kept up to date by the trigger callbacks and pruned every FixedUpdate.
    /// </summary>
    protected List<GameObject> active_triggers = new List<GameObject>();

    public void Purge()
    {
    }

    /// <summary>
    /// Sets the unit up from a prototype, and the order of steps matters: flags are reset before
    /// the prototype flags are applied, and orig_scale is read before CalcCombatRadius runs. It
    /// also runs ai.Init before memory, seeker before SetNavTag, and modifiers and the default
    /// weapon before the final combat.Refresh.
    /// </summary>
    public void Init(ProtoUnit proto_) {
        proto = proto_;
        ResetFlags();

        orig_scale = transform.localScale.x;
        mass = proto.mass;

        controller = GetComponent<CharacterController>();
        Error.Verify(controller != null);
        // The controller stays on only when the prototype's use_char_controller is 1.
        controller.enabled = (proto.use_char_controller == 1);
        if (sel_capsule == null) {
            // Created once and reused; as a trigger 1.5 times the controller radius, a radius of
            // 0.4 gives a 0.6 click area.
            sel_capsule = this.NewComponentOnce<CapsuleCollider>();
        }
        sel_capsule.center = controller.center;
        sel_capsule.height = controller.height;
        sel_capsule.radius = controller.radius * 1.5f;
        sel_capsule.enabled = true;
        sel_capsule.isTrigger = true;
        if (col_capsule == null) {
            // The solid collision capsule is 0.01 wider than the controller, so a radius of 0.5
            // becomes 0.51.
            col_capsule = this.NewComponent<CapsuleCollider>();
        }
        col_capsule.center = controller.center;
        col_capsule.height = controller.height;
        col_capsule.radius = controller.radius + 0.01f;
        col_capsule.isTrigger = false;
        col_capsule.enabled = true;
        anim = GetComponent<Animator>();
        Error.Verify(anim != null);
        anim.enabled = true;
        if (proto.turn_layer != -1) {
            anim.SetLayerWeight(proto.turn_layer, 0);
        }
        anim.logWarnings = false;
        modifiers = this.ReuseComponent<Modifiers>();
        // Each handler is removed before it is added, so a reused component keeps a single
        // subscription after repeated Init calls.
        modifiers.onExpired -= OnModifierExpired;
        modifiers.onExpired += OnModifierExpired;
        boosters = this.ReuseComponent<Boosters>();
        boosters.OnChange -= OnBoostersChange;
        boosters.OnChange += OnBoostersChange;
        booster_icons = this.ReuseComponent<BoosterIconManager>();
        InitInventory();
        equipment = this.ReuseComponent<Equipment>();
        equipment.OnChange -= OnEquipmentChange;
        equipment.OnChange += OnEquipmentChange;
        for (int i = 0; i < proto.equipment_slots.Count; ++i) {
            equipment.AddSlot(proto.equipment_slots[i]);
        }
        combat = this.ReuseComponent<CombatUnit>();
        // The combat radius comes from orig_scale, which was set a few lines earlier.
        combat.Init(proto.level, proto.max_health, CalcCombatRadius());
        combat.hp_min = proto.min_health;
        actions = this.ReuseComponent<ScriptActions>();
        actions.Init(proto.actions);
        ai = this.ReuseComponent<AI>();
        ai.Init(proto.script);
        memory = this.ReuseComponent<Memory>();
        // Memory is built from the brain that ai.Init just created, so this must follow it.
        memory.Init(ai.brain.memory);
        abilities = this.ReuseComponent<Abilities>();
        stat_effects = this.ReuseComponent<StatusEffects>();
        stat_effects.SetTweaks(proto.status_effect_tweaks);
        // Runs after ResetFlags, so the prototype's flags shift the default values and do not add
        // to leftovers.
        SetFlags(proto.flags);
        loot = this.ReuseComponent<LootItems>();
        iso = this.ReuseComponent<Iso>();
        nav_guo = this.ReuseComponent<NavGridOccupation>();
        nav_guo.dist_threshold = 2;
        nav_guo.bounds_coeff = proto.bounds_coeff_guo;
        nav_guo.auto_update = (proto.update_guo == 1);
        seeker = this.ReuseComponent<ReusableSeeker>();
        // Path start and end both snap to graph nodes, not to the exact positions asked for.
        seeker.startEndModifier.exactEndPoint = StartEndModifier.Exactness.SnapToNode;
        seeker.startEndModifier.exactStartPoint = StartEndModifier.Exactness.SnapToNode;
        seeker.gizmoColor = GetInstanceColor();
        // SetNavTag writes into the seeker, which must already be assigned.
        for (int i = 0; i < proto.nav_tags.Count; ++i) {
            SetNavTag(proto.nav_tags[i]);
        }
        if (funnel_mod == null) {
            funnel_mod = gameObject.AddComponentOnce<FunnelModifier>();
        }
        // A health bar is made only for non-boss prototypes that name a prefab.
        if (proto.is_boss == 0
            && !string.IsNullOrEmpty(proto.health_bar_prefab))
        {
            SetHealthBarPrefab(proto.health_bar_prefab);
        }
        modifiers.Add(proto.modifiers, 0);
        equipment.SetDefaultWeapon(proto.default_weapon);
        // Recomputes stats only after the prototype modifiers and default weapon are in place.
        combat.Refresh();
        // Starts the non-target stack from zero, because OnRelease does not touch these fields.
        non_target_stack = 0;
        use_non_target_stack = false;
    }

    public void OnBoostersChange()
    {
        combat.Refresh();
    }

    /// <summary>
    /// Reloads the prototype from config by its id, and does nothing after release, when proto is
    /// null.
    /// </summary>
    public void RefreshProto()
    {
        if (proto != null) {
            proto = G.conf.Get<ProtoUnit>(proto.id);
        }
    }

    /// <summary>
    /// Default counter values that SetFlags later raises or lowers.
    /// </summary>
    public void ResetFlags() {
        flags.ignore_obstacles = 0;
        flags.is_invincible = 0;
        flags.is_mobile = 1;
        flags.can_be_interrupted = 1;
        flags.is_responsive = 1;
        flags.can_use_abilities = 1;
        flags.allow_disabling_stat_effects = 1;
        flags.allow_modifiers_stat_effects = 1;
        flags.allow_dot_stat_effects = 1;
        flags.can_be_bumped = 1;
        flags.hide_health_bar = 0;
    }

    private void OnModifierExpired(ConfModifier cm) {
        combat.Refresh();
    }

    /// <summary>
    /// Ignored for non-interactive units. It stops the primary active ability only when that
    /// ability overrides the main behaviour, then resets the attack streak and clears the goal
    /// position and path.
    /// </summary>
    public void Interrupt() {
        if (!is_interactive) {
            return;
        }
        ++interrupt_stamp;
        ActiveAbility primary = abilities.FindActivePrimary();
        if (primary != null && primary.proto.OverridesMainBehavior()) {
            abilities.StopActive(primary, kill_item: false, silent: false);
        }
        combat.attacks_streak = 0;
        UnsetGoPos();
    }

    /// <summary>
    /// Drops queued targets before handing the spec to the AI. With force_update set, it runs one
    /// ai.Update right away.
    /// </summary>
    public void Override(NodeSpec ns, bool force_update=false,
        Brain.OnCompleteCb cb=null, GameObject inflictor=null)
    {
        tqueue.Clear();
        ai.Override(ns, cb, inflictor);
        if (force_update) {
            ai.Update();
        }
    }

    public void StopAbilities() {
        abilities.StopAllActive();
    }

    public void ResetHoldAbilities() {
        abilities.ResetHoldAbilities();
    }

    public void InitInventory() {
        inventory = this.ReuseComponent<Inventory>();
        // Reuses the Inventory component; the handler is removed before it is added, so repeated
        // calls leave one subscription.
        inventory.Init(
            6, 21, 3,
            "@config/inventory_upgrade/player"
        );
        inventory.OnChange -= HandleSpecialStock;
        inventory.OnChange += HandleSpecialStock;
    }

    /// <summary>
    /// Acts only on ADDED or STACKED events whose stock is a ProtoSpecialStock. It queues on_pickup
    /// once per unit of amount, so picking up 3 queues it three times.
    /// </summary>
    private void HandleSpecialStock(InventoryEvent e) {
        if (e.type != InventoryEventType.ADDED
            && e.type != InventoryEventType.STACKED)
        {
            return;
        }
        var sp_stock = e.item.stock as ProtoSpecialStock;
        if (sp_stock == null) {
            return;
        }
        for (int i = 0; i < e.item.amount; ++i) {
            ai.Add(sp_stock.on_pickup);
        }
    }

    /// <summary>
    /// For example, orig_scale 2 and controller radius 0.5 give 1.0 times CONTROLLER_RADIUS_MULT.
    /// </summary>
    public float CalcCombatRadius() {
        float r = orig_scale * controller.radius * Settings.CONTROLLER_RADIUS_MULT;
        return r;
    }

    /// <summary>
    /// Treats the unit flags as counters. An overlay entry of -1 is skipped, 1 adds dir and 0
    /// subtracts dir. Applying an overlay that sets is_mobile to 0 turns 1 into 0, and calling
    /// again with dir -1 brings it back to 1.
    /// </summary>
    public void SetFlags(ConfUnitFlags oflags, int dir = 1) {
        for (int i = 0; i < oflags.Count(); ++i) {
            if (oflags.Get(i) != -1) {
                int v = flags.Get(i);
                if (oflags.Get(i) == 1) {
                    flags.Set(i, v + dir);
                } else if (oflags.Get(i) == 0) {
                   flags.Set(i, v + -dir);
                }
            }
        }
    }

    /// <summary>
    /// Entries of -1 in the overlay are ignored, and the rest must match by Int value. An overlay
    /// whose entries are all -1 matches any unit.
    /// </summary>
    public bool CheckFlags(ConfUnitFlags oflags) {
        for (int i = 0; i < oflags.Count(); ++i) {
            if (oflags.Get(i) != -1 && flags.Get(i).Int() != oflags.Get(i).Int()) {
                return false;
            }
        }
        return true;
    }

    public void SetNavTag(EnumNavTag tag, bool set = true) {
        // The bit mask is kept here and copied into the seeker's traversable tags. HasNavTag reads
        // the seeker's mask, not this property.
        nav_tags_bits = nav_tags_bits.BitSet((int)tag, set);
        seeker.traversableTags.tagsChange = nav_tags_bits;
    }

    public bool HasNavTag(EnumNavTag tag) {
        return (seeker.traversableTags.tagsChange & (1 << ((int)tag))) != 0;
    }

    public int nav_tags_bits { get; private set; }

    /// <summary>
    /// Clears the material cache on every event. EQUIP sets the animator Weapon parameter and
    /// queues the item's equip script, logging when the paired unequip script is missing. It sets
    /// item cooldowns only for non-stacked equips, then refreshes combat, abilities and loot.
    /// UNEQUIP stops the abilities the item grants, resets Weapon to 0 and queues the unequip
    /// script. CONSUME changes nothing.
    /// </summary>
    private void OnEquipmentChange(EquipmentEvent e) {
        gameObject.ClearMaterialCache();
        ProtoItem item = e.item.proto;
        ProtoWeapon weapon = item as ProtoWeapon;
        ProtoEquipment equipment = item as ProtoEquipment;
        if (e.type == EquipmentEventType.EQUIP) {
            if (weapon != null) {
                anim.SetInteger("Weapon", weapon.animation_weapon.Int());
            }
            if (equipment != null && !equipment.equip_script.IsEmpty()) {
                ai.AddUnique(equipment.equip_script);
                if (equipment.unequip_script.IsEmpty()) {
                    Log.Error("Missing unequip script for " + equipment.strid);
                }
            }
            if (!e.stacked) {
                abilities.SetItemCooldowns(e.item);
            }
            combat.Refresh();
            abilities.Refresh(new InventoryEvent());
            Loot.UpdateOnEquipmentChanged();
        } else if (e.type == EquipmentEventType.UNEQUIP) {
            HList<ProtoAbility> abs = e.item.EnumAbilities();
            for (int i = 0; i < abs.Count; ++i) {
                abilities.StopActive(abs[i].ability, kill_item: false);
            }
            if (weapon != null) {
                anim.SetInteger("Weapon", 0);
            }
            if (equipment != null && !equipment.unequip_script.IsEmpty()) {
                ai.AddUnique(equipment.unequip_script);
                if (equipment.equip_script.IsEmpty()) {
                    Log.Error("Missing equip script for " + equipment.strid);
                }
            }
            combat.Refresh();
            abilities.Refresh(new InventoryEvent());
        } else if (e.type == EquipmentEventType.CONSUME) {
        }
    }

    /// <summary>
    /// Writes the flag values directly, replacing any counts built up by SetFlags. When not
    /// collideable, the capsule becomes a trigger and the controller is switched off.
    /// </summary>
    public void MakeCollideable(bool flag) {
        flags.can_be_bumped = flag ? 1 : 0;
        flags.ignore_obstacles = flag ? 0 : 1;
        col_capsule.isTrigger = !flag;
        controller.enabled = flag;
    }

    public void MakeClickable(bool flag) {
        sel_capsule.enabled = flag;
    }

    /// <summary>
    /// Unregistering also removes the grid occupation. Registering again only re-enables auto
    /// update, so the occupation is restored by that update.
    /// </summary>
    public void RegisterInWorld(bool flag) {
        if (flag == false) {
            combat.Unregister();
            nav_guo.RemoveGUO();
        } else {
            combat.Register();
        }
        nav_guo.auto_update = flag;
        controller.enabled = flag;
        col_capsule.enabled = flag;
        sel_capsule.enabled = flag;
    }

    public void Start() {
    }

    // make update when changing back from inactive (disabled) state
    public void OnEnable() {
        // Before the first Init, equipment is null and there is no weapon to apply.
        if (equipment != null) {
            var weapon = equipment.GetWeapon();
            if (weapon != null) {
                anim.SetInteger("Weapon", weapon.animation_weapon.Int());
            }
        }
    }

    public void OnDisable() {
    }

    /// <summary>
    /// Undoes Init so the pool can reuse the object. RegisterInWorld(false) runs first, while
    /// combat and nav_guo are still held. The scale is restored before orig_scale is zeroed. Each
    /// component is released, the prototype is marked released in config, and OnDamage subscribers
    /// are dropped.
    /// </summary>
    public override void OnRelease() {
        RegisterInWorld(false);
        SetAlpha(1f);
        Outline(false);
        ShowShadow(true);
        transform.localScale = new Vector3(orig_scale, orig_scale, orig_scale);
        last_collision_time = -1;
        tap_frame = 0;
        messages = new FixedStack<Message>();
        ntag = 0;
        nav_tags_bits = 0;
        interrupt_stamp = 0;
        hit_count = 0;
        debug_msg = null;
        is_dead = false;
        is_boss = false;
        flags = new ConfUnitFlags();
        orig_scale = 0;
        mass = 1;
        active_triggers.Clear();
        spawn_arena = null;
        EntityComponent.Release(ai);
        EntityComponent.Release(abilities);
        EntityComponent.Release(boosters);
        EntityComponent.Release(booster_icons);
        EntityComponent.Release(inventory);
        EntityComponent.Release(equipment);
        EntityComponent.Release(combat);
        EntityComponent.Release(memory);
        EntityComponent.Release(actions);
        EntityComponent.Release(modifiers);
        EntityComponent.Release(loot);
        EntityComponent.Release(iso);
        EntityComponent.Release(nav_guo);
        EntityComponent.Release(stat_effects);
        EntityComponent.Release(seeker);
        if (nav_path != null) {
            nav_path.Release();
        }
        ReleaseHealthBar();
        G.conf.MarkReleased(proto);
        proto = null;
        OnDamage = null;
    }

    public delegate void OnDamageCb(DamageInfo info);
    /// <summary>
    /// Called from GetHit after the combat component has resolved a hit. The early-return cases in
    /// GetHit do not call it.
    /// </summary>
    public OnDamageCb OnDamage;

    private void ReleaseHealthBar() {
        if (health_bar != null) {
            Entity.ReleaseGameObject(health_bar);
            health_bar = null;
        }
    }

    public GameObject health_bar { get; private set; }

    /// <summary>
    /// Releases any previous bar and takes a pooled object. It is drawn one depth below
    /// UI.INITIAL_DEPTH and stays hidden until UpdateHealthBar shows it.
    /// </summary>
    public void SetHealthBarPrefab(string prefab) {
        ReleaseHealthBar();
        health_bar = Entity.ReuseGameObject(prefab);
        var panel = health_bar.AddComponentOnce<UIPanel>();
        panel.depth = UI.INITIAL_DEPTH - 1;
        health_bar.SetActive(false);
        UI.ChangeParent(health_bar, UI.location_layer);
    }

    public void ShowShadow(bool flag) {
        // A unit without a child named shadow is left as it is.
        var obj = gameObject.FindChild("shadow");
        if (obj != null) {
            obj.SetActive(flag);
        }
    }

    public void SetAlpha(float alpha) {
        // Values outside 0..1 are clamped, so 1.5 becomes 1.
        alpha = Mathf.Clamp(alpha, 0, 1);
        gameObject.MatSetAlpha(alpha);
    }

    /// <summary>
    /// Builds a cube around the controller centre whose side is the larger of the radius and half
    /// the height, times scale. Radius 0.5, height 2 and scale 1 give a side of 1.
    /// </summary>
    public Bounds GetBounds() {
        var center = controller.transform.position + controller.center;
        var max = Mathf.Max(controller.radius, controller.height * 0.5f);
        max *= scale;
        var size = new Vector3(max, max, max);
        var b = new Bounds(center, size);
        return b;
    }

    public Bounds GetBoundsPrecise() {
        var b = col_capsule.bounds;
        // Uses the collision capsule's bounds, with the size multiplied by the current scale.
        b.size *= scale;
        return b;
    }
}

} // namespace game
