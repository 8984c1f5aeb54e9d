/*
 * Keeps a unit's Ability records and the ActiveAbility runs started from them. Refresh rebuilds
 * the records from worn gems and equipment slots, and reuses an earlier record with the same proto
 * so its cooldown carries over. Update counts every cooldown down each frame in whole
 * milliseconds. Activate starts a script on the unit's AI and puts the ability on cooldown, and
 * StopActive takes that script off again. The code reads the Unit component on the same object for
 * its equipment and ai.
 */
using UnityEngine;
using System.Collections.Generic;

namespace game {

/// <summary>
/// The abilities a unit has (from the items and ability gems it wears), their cooldowns, and those
/// running now.
/// </summary>
public class Abilities : EntityComponent, IReusable
{
    /// <summary>
    /// Scales every cooldown of every unit (set by scripts).
    /// </summary>
    public static float cooldown_multiplier = 1;

    /// <summary>
    /// Refresh swaps in a new list here rather than clearing this one.
    /// </summary>
    List<Ability> items = new List<Ability>();
    /// <summary>
    /// Runs in start order; FindActivePrimary returns the first primary one.
    /// </summary>
    List<ActiveAbility> active = new List<ActiveAbility>();
    /// <summary>
    /// The ability gems worn (the SKILL, BUFF and SPELL lists of the player's items).
    /// </summary>
    public List<InventoryItem> gems = new List<InventoryItem>();
    public bool healing_disabled;

    public int Count { get { return items.Count; } }

    public Ability At(int i)
    {
        return items[i];
    }

    public void Purge()
    {
        Clear();
    }

    /// <summary>
    /// Clear stops the running abilities with silent set, so OnFinish callbacks do not fire during
    /// release.
    /// </summary>
    public override void OnRelease()
    {
        Clear();
    }

    public void Clear()
    {
        // Running abilities are stopped first, while the records and the unit's ai are still in
        // place.
        StopAllActive();
        items.Clear();
        gems.Clear();
        healing_disabled = false;
    }

    public Ability Find(EnumAbility a)
    {
        // Linear scan; the first record whose proto has this ability enum wins, and null comes
        // back when there is none.
        for (int i = 0; i < items.Count; ++i) {
            if (items[i].proto.ability == a) {
                return items[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Rebuilds the list from the abilities of the worn items and gems, keeping the cooldowns of
    /// those still there.
    /// </summary>
    public void Refresh(InventoryEvent e)
    {
        // The old records are kept only for lookup by proto, so a reused one keeps cooldown_ms and
        // cooldown_total_ms.
        var old = items;
        items = new List<Ability>();
        // Gems come first, then slots in slot order; this order sets each record's index.
        var worn = new List<InventoryItem>(gems);
        var slots = GetComponent<Unit>().equipment.slots;
        for (int i = 0; i < slots.Count; ++i) {
            worn.Add(slots[i].item);
        }
        for (int i = 0; i < worn.Count; ++i) {
            var abs = worn[i].EnumAbilities();
            for (int j = 0; j < abs.Count; ++j) {
                Ability a = null;
                // The loop does not break, so if several old records share the proto, the last one
                // is reused.
                for (int k = 0; k < old.Count; ++k) {
                    if (old[k].proto == abs[j]) {
                        a = old[k];
                    }
                }
                if (a == null) {
                    a = new Ability();
                    a.proto = abs[j];
                    a.cooldown_total_ms = CooldownMs(abs[j]);
                }
                // The index equals the record's position in the new list.
                a.index = items.Count;
                items.Add(a);
            }
        }
    }

    static uint CooldownMs(ProtoAbility p)
    {
        // Seconds to milliseconds, scaled, then truncated: cooldown 1.5 with multiplier 0.8 gives
        // 1200 ms.
        return (uint)(p.cooldown * 1000 * cooldown_multiplier);
    }

    public void SetItemCooldowns(InventoryItem item)
    {
        var abs = item.EnumAbilities();
        for (int i = 0; i < abs.Count; ++i) {
            // Matched by ability enum through Find, so this hits the first record with that enum,
            // whichever item gave it.
            var a = Find(abs[i].ability);
            if (a != null) {
                SetCooldown(a, 1f);
            }
        }
    }

    public void SetCooldown(Ability a, float percent)
    {
        // The total is recomputed from the proto, which drops any scaling from ResetAllCooldowns.
        // Remaining time is a share of it: a percent of 0.5 on 1200 leaves 600 ms.
        a.cooldown_total_ms = CooldownMs(a.proto);
        a.cooldown_ms = (uint)(a.cooldown_total_ms * percent);
    }

    public void ResetAllCooldowns(bool except_healing, bool show_unit_vfx, float total_time_mult)
    {
        for (int i = 0; i < items.Count; ++i) {
            var a = items[i];
            if (except_healing && a.is_healing) {
                continue;
            }
            a.cooldown_ms = 0;
            // A positive multiplier scales the stored total, so 1200 with 0.5 becomes 600. Zero or
            // a negative value leaves the total as it was.
            if (total_time_mult > 0) {
                a.cooldown_total_ms = (uint)(a.cooldown_total_ms * total_time_mult);
            }
        }
    }

    public void CopyFrom(Abilities o)
    {
        items.Clear();
        for (int i = 0; i < o.items.Count; ++i) {
            // New records are built so the two units do not share cooldown state. Running
            // abilities are neither copied nor stopped.
            var a = new Ability();
            a.index = o.items[i].index;
            a.proto = o.items[i].proto;
            a.cooldown_total_ms = o.items[i].cooldown_total_ms;
            a.cooldown_ms = o.items[i].cooldown_ms;
            a.required_items_equipped = o.items[i].required_items_equipped;
            items.Add(a);
        }
        gems = new List<InventoryItem>(o.gems);
        healing_disabled = o.healing_disabled;
    }

    /// <summary>
    /// Wears an ability gem; its abilities follow.
    /// </summary>
    public void Wear(InventoryItem gem)
    {
        gems.Add(gem);
        // Refresh does not read its event argument, so an empty one is enough.
        Refresh(new InventoryEvent());
    }

    /// <summary>
    /// An ability gem from the bag leaves it and is worn; its abilities follow.
    /// </summary>
    public void EquipFromInventory(Inventory inv, int idx)
    {
        var item = inv.Remove(idx);
        // An empty item means nothing was at idx, and nothing is worn.
        if (item.IsEmpty()) {
            return;
        }
        Wear(item);
        // This runs after Wear has rebuilt the list, so the gem's abilities start on full
        // cooldown.
        SetItemCooldowns(item);
    }

    public ActiveAbility FindActivePrimary()
    {
        for (int i = 0; i < active.Count; ++i) {
            if (active[i].is_primary) {
                return active[i];
            }
        }
        return null;
    }

    public bool HaveActiveHealAbility()
    {
        for (int i = 0; i < active.Count; ++i) {
            if (active[i].proto.takes_healing_slot != 0) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Starts the ability's script on the unit's brain (primary script if it has one, else the
    /// background one) and puts it on cooldown.
    /// </summary>
    public ActiveAbility Activate(Ability a)
    {
        // Callers must handle null, which comes back while the ability is cooling.
        if (a.is_cooling) {
            return null;
        }
        var aa = new ActiveAbility();
        aa.index = a.index;
        aa.proto = a.proto;
        aa.is_primary = a.proto.CanBePrimary();
        aa.time_stamp = Time.time;
        var ai = GetComponent<Unit>().ai;
        // CanBePrimary picks which of the proto's two scripts goes on the brain.
        aa.script = ai.AddUnique(aa.is_primary ? a.proto.prim_script : a.proto.bkg_script);
        active.Add(aa);
        // The cooldown starts at activation, not when the run ends.
        SetCooldown(a, 1f);
        return aa;
    }

    public void StopActive(ActiveAbility aa, bool kill_item = false, bool silent = false)
    {
        // A run that is not in the list returns at once, so calling this twice does nothing the
        // second time.
        if (!active.Remove(aa)) {
            return;
        }
        if (aa.script != null) {
            GetComponent<Unit>().ai.Remove(aa.script);
        }
        // Only consumable protos lose their record, found by enum. The other records keep their
        // index until the next Refresh.
        if (kill_item && aa.proto.consumes != 0) {
            var a = Find(aa.proto.ability);
            if (a != null) {
                items.Remove(a);
            }
        }
        // OnFinish fires after the run is already out of the list.
        if (!silent && aa.OnFinish != null) {
            aa.OnFinish();
        }
    }

    public void StopActive(EnumAbility ability, bool kill_item = false)
    {
        // This walks backwards. The check against Count is there because OnFinish callbacks may
        // shrink the list during the walk.
        for (int i = active.Count; i-- > 0;) {
            if (i < active.Count && active[i].proto.ability == ability) {
                StopActive(active[i], kill_item, false);
            }
        }
    }

    public void StopAllActive()
    {
        for (int i = active.Count; i-- > 0;) {
            if (i < active.Count) {
                StopActive(active[i], false, true);
            }
        }
    }

    public void ResetHoldAbilities()
    {
        for (int i = 0; i < items.Count; ++i) {
            items[i].is_holded = false;
        }
    }

    void Update()
    {
        // The frame time is truncated to whole milliseconds, so 16.7 ms counts as 16.
        uint dt = (uint)(Time.deltaTime * 1000);
        for (int i = 0; i < items.Count; ++i) {
            var a = items[i];
            // Remaining time stops at zero instead of wrapping below it as an unsigned value.
            a.cooldown_ms = a.cooldown_ms > dt ? a.cooldown_ms - dt : 0;
        }
    }
}

}
