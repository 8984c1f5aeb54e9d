/*
 * Holds a unit's combat numbers and resolves attacks both ways. Init sets level, maximum health
 * and radius. Refresh re-reads the equipment for weapon damage, armour and status resistance,
 * while health keeps its share of the maximum. NewAttack builds an outgoing AttackInfo with
 * damage_tweak and a crit roll. GetHit resolves an incoming HitInfo through dodge, block, armour,
 * vulnerability, magic shield and the hp_min floor. Register and Unregister keep the unit in
 * G.self.units, and Reset restores defaults on release.
 */
using UnityEngine;
using System.Collections.Generic;

namespace game {

/// <summary>
/// A unit's fighting state: health, party and target, the stats its weapon and armour give, and
/// the counters of attacks and kills. Units register themselves in G.self.units through it.
/// </summary>
public class CombatUnit : EntityComponent, IReusable
{
    /// <summary>
    /// This is the armour, per attacker level plus one, that halves damage (see
    /// GetDamageReduction).
    /// </summary>
    public static readonly float ARMOR_PER_LEVEL = 50;

    public EnumParty party = EnumParty.NONE;
    public bool can_be_target = true;
    /// <summary>
    /// The current target; written by the game as cutarget, read as target (the unit).
    /// </summary>
    public CombatUnit cutarget;
    /// <summary>
    /// The Unit is looked up on every read, and null comes back when there is no cutarget.
    /// </summary>
    public Unit target { get { return cutarget == null ? null : cutarget.GetComponent<Unit>(); } }
    public GameObject last_hitter { get; private set; }

    public uint attack_level;
    public float radius;
    float base_radius;

    /// <summary>
    /// Health is a float, and HP rounds it up, so 0.2 reads as 1.
    /// </summary>
    float hp;
    float base_max_health;
    /// <summary>
    /// SetHPPercent and GetHit do not push health below this floor, unless health already sits
    /// under it.
    /// </summary>
    public float hp_min;

    public uint attacks;
    public int attacks_streak;
    public uint kills;
    public uint weapon_kills;
    public uint last_killed_unit_hp;

    public ModVar crit_chance = new ModVar(0.05f, 0, 1);
    /// <summary>
    /// On a crit this multiplies both ends of the damage range, and GetDPS treats it the same way.
    /// </summary>
    public ModVar crit_tweak = new ModVar(2);
    public ModVar evasion_bonus = new ModVar(0);
    public ModVar block_chance = new ModVar(0, 0, 1);
    public ModVar global_hp_tweak = new ModVar(1, 0);
    public ModVar gold_tweak = new ModVar(1, 0);
    public ModVar aps = new ModVar(1, 0.1f);
    public ModVar damage_tweak = new ModVar(1, 0);

    public float armor { get; private set; }
    /// <summary>
    /// A value of -1 means not forced. Any value of 0 or more replaces equipment armour, 0
    /// included.
    /// </summary>
    float forced_armor = -1;
    public float relative_power = 1;
    public float status_effect_resistance;
    public float magic_shield;
    float magic_shield_absorption = 1;
    /// <summary>
    /// The tweaks for each ability group are summed here, and GetHit multiplies damage by one plus
    /// the sum, never below zero.
    /// </summary>
    Dictionary<uint, float> abil_vulnerability = new Dictionary<uint, float>();

    public ProtoWeapon weapon { get; private set; }
    DmgRange base_damage;

    public delegate void OnModifiersChangedCb(CombatUnit cu);
    public OnModifiersChangedCb on_modifiers_changed;

    public uint HP { get { return (uint)Mathf.Ceil(hp); } }
    /// <summary>
    /// For example, a base of 250 with a tweak of 1.1 gives 275.
    /// </summary>
    public uint HP_MAX { get { return (uint)Mathf.Ceil(base_max_health * global_hp_tweak.Get()); } }
    public float HP_PERCENT { get { return GetHPPercent(); } }

    public void Purge()
    {
        Reset();
    }

    public override void OnRelease()
    {
        // Release also leaves G.self.units, while Purge only resets.
        Unregister();
        Reset();
    }

    /// <summary>
    /// Health, level, radius, weapon, damage, armour and resistance are left alone here; Init and
    /// Refresh set those.
    /// </summary>
    void Reset()
    {
        party = EnumParty.NONE;
        can_be_target = true;
        cutarget = null;
        last_hitter = null;
        attacks = 0;
        attacks_streak = 0;
        kills = 0;
        weapon_kills = 0;
        last_killed_unit_hp = 0;
        magic_shield = 0;
        magic_shield_absorption = 1;
        forced_armor = -1;
        hp_min = 0;
        abil_vulnerability.Clear();
        crit_chance.Reset();
        crit_tweak.Reset();
        evasion_bonus.Reset();
        block_chance.Reset();
        global_hp_tweak.Reset();
        gold_tweak.Reset();
        aps.Reset();
        damage_tweak.Reset();
        // Listeners are dropped so a reused object does not call old subscribers.
        on_modifiers_changed = null;
    }

    public void Init(uint level, float max_health, float radius)
    {
        attack_level = level;
        base_max_health = max_health;
        // Health starts full through HP_MAX, so global_hp_tweak already applies.
        hp = HP_MAX;
        base_radius = radius;
        this.radius = radius;
    }

    public void ScaleRaduis(float scale)
    {
        // Scaling from the base radius means repeated calls do not compound.
        radius = base_radius * scale;
    }

    public void Register()
    {
        var u = GetComponent<Unit>();
        // The IndexOf check keeps the unit from being listed twice.
        if (G.self.units.IndexOf(u) < 0) {
            G.self.units.Add(u);
        }
    }

    public void Unregister()
    {
        // G.self may already be gone during teardown.
        if (G.self != null) {
            G.self.units.Remove(GetComponent<Unit>());
        }
    }

    public float GetHPPercent()
    {
        uint max = HP_MAX;
        // A maximum of zero gives 0 and avoids dividing by zero; 137.5 of 275 gives 0.5.
        return max == 0 ? 0 : hp / max;
    }

    public void SetHPPercent(float p)
    {
        // p is clamped to 0..1, then floored at hp_min, so p 0 with hp_min 10 leaves health at 10.
        hp = Mathf.Max(HP_MAX * Mathf.Clamp01(p), hp_min);
    }

    public void Kill()
    {
        // Kill ignores hp_min.
        hp = 0;
    }

    public void UpdateHitter(GameObject go)
    {
        last_hitter = go;
    }

    public void SetMagicShield(float value)
    {
        magic_shield = value;
    }

    public void SetMagicShieldDamageAbsorption(float v)
    {
        magic_shield_absorption = Mathf.Clamp01(v);
    }

    public void ForceArmor(float value)
    {
        forced_armor = value;
        RefreshArmor();
    }

    public void TweakAbilVulnerability(uint group, float tweak)
    {
        float v;
        // TryGetValue leaves v at 0 when the group is absent, so tweaks add up. Untweak leaves a
        // zero entry rather than removing it.
        abil_vulnerability.TryGetValue(group, out v);
        abil_vulnerability[group] = v + tweak;
    }

    public void UntweakAbilVulnerability(uint group, float tweak)
    {
        TweakAbilVulnerability(group, -tweak);
    }

    /// <summary>
    /// Reads the weapon and armour the unit wears; health keeps its share of the maximum.
    /// </summary>
    public void Refresh()
    {
        // The share is read before anything changes, so the new maximum keeps it.
        float percent = GetHPPercent();
        var unit = GetComponent<Unit>();
        weapon = unit.equipment.GetWeapon();
        var wslot = unit.equipment.GetWeaponSlot();
        // Rolled values on the weapon item win when extra_value_2 is positive. Otherwise the
        // proto's first min and max are used, else a zero range, which makes NewAttack return a
        // MISS.
        if (wslot != null && wslot.item.extra_value_2 > 0) {
            base_damage = new DmgRange(wslot.item.extra_value_1, wslot.item.extra_value_2);
        } else if (weapon != null && weapon.base_damage.min.Count > 0 && weapon.base_damage.max.Count > 0) {
            base_damage = new DmgRange(weapon.base_damage.min[0], weapon.base_damage.max[0]);
        } else {
            base_damage = new DmgRange(0, 0);
        }
        RefreshArmor();
        status_effect_resistance = 0;
        var slots = unit.equipment.slots;
        for (int i = 0; i < slots.Count; ++i) {
            // Every accessory adds its extra_value_1 to the resistance.
            if (slots[i].item.proto is ProtoAccessory) {
                status_effect_resistance += slots[i].item.extra_value_1;
            }
        }
        if (base_max_health > 0) {
            // For example, half of 200 becomes 150 of a new 300. A unit at 0 stays at 0, and a
            // zero base maximum skips the step.
            hp = Mathf.Max(HP_MAX * percent, hp == 0 ? 0 : hp_min);
        }
        // Listeners hear of the change only after every stat is updated.
        if (on_modifiers_changed != null) {
            on_modifiers_changed(this);
        }
    }

    public void RefreshArmor()
    {
        if (forced_armor >= 0) {
            armor = forced_armor;
            return;
        }
        armor = 0;
        var slots = GetComponent<Unit>().equipment.slots;
        for (int i = 0; i < slots.Count; ++i) {
            if (slots[i].item.proto is ProtoArmor) {
                // Every armour item adds its extra_value_1.
                armor += slots[i].item.extra_value_1;
            }
        }
    }

    public DmgRange GetBaseDamage()
    {
        return base_damage;
    }

    public DmgRange GetAttackDamage()
    {
        float t = damage_tweak.Get();
        return new DmgRange(base_damage.min * t, base_damage.max * t);
    }

    public float GetAPS()
    {
        return aps.Get();
    }

    public float GetDPS()
    {
        // This is the expected crit bonus: a chance of 0.05 with a tweak of 2 adds 5%. A centre of
        // 15 at 1.2 attacks per second then gives 15 × 1.2 × 1.05 = 18.9.
        float crit = crit_chance.Get() * (crit_tweak.Get() - 1);
        return GetAttackDamage().Center() * GetAPS() * (1 + crit);
    }

    /// <summary>
    /// Share of damage armour takes away against an attacker of the given level, 0..1.
    /// </summary>
    public float GetDamageReduction(uint attack_level)
    {
        // The divisor is always positive. For example, armour 100 against level 1 gives
        // 100/(100+100) = 0.5, and armour 0 gives 0.
        return armor / (armor + ARMOR_PER_LEVEL * (attack_level + 1));
    }

    /// <summary>
    /// Chance in percent to dodge an attacker of the given level; every level the attacker has
    /// above this unit takes one point off.
    /// </summary>
    public float CalcEvasionPercent(uint attack_level, float relative_power)
    {
        // The float cast keeps the level difference from wrapping as an unsigned value. For
        // example, a bonus of 10 with power 1, attacker level 5 against own level 3, gives 8%; a
        // lower-level attacker raises the chance.
        float e = evasion_bonus.Get() * relative_power - ((float)attack_level - this.attack_level);
        return Mathf.Clamp(e, 0, 100);
    }

    public float CalcEffectReduction(float base_effect_attack)
    {
        float r = status_effect_resistance;
        // For example, resistance 30 against an effect of 70 gives 0.3, and no resistance gives 0.
        return r <= 0 ? 0 : r / (r + base_effect_attack);
    }

    public AttackInfo NewAttack(bool weapon)
    {
        // Attacks are counted even when they miss.
        ++attacks;
        var info = new AttackInfo();
        info.weapon = weapon;
        info.attack_level = attack_level;
        info.dmg_range = GetAttackDamage();
        // With no damage the attack is a MISS and crit is never rolled.
        if (info.dmg_range.max <= 0) {
            info.status = AttackStatus.MISS;
        } else if (crit_chance.Dice()) {
            float t = crit_tweak.Get();
            // For example, a range of 10..20 with a tweak of 2 becomes 20..40.
            info.dmg_range = new DmgRange(info.dmg_range.min * t, info.dmg_range.max * t);
            info.status = AttackStatus.CRIT;
        } else {
            info.status = AttackStatus.HIT;
        }
        return info;
    }

    /// <summary>
    /// Dodge, then block, else damage rolled in the hit's range less armour, with the magic shield
    /// soaking its share first; health never drops under hp_min.
    /// </summary>
    public DamageInfo GetHit(HitInfo hit)
    {
        // The hitter is recorded even when the blow is dodged or blocked.
        last_hitter = hit.inflictor;
        var d = new DamageInfo();
        d.hitter = hit.inflictor;
        if (Random.value * 100 < CalcEvasionPercent(hit.attack_level, relative_power)) {
            d.status = DamageStatus.DODGE;
            return d;
        }
        if (block_chance.Dice()) {
            d.status = DamageStatus.BLOCK;
            return d;
        }
        // A non-positive maximum deals 0 without rolling.
        float value = hit.dmg_range.max > 0 ? Random.Range(hit.dmg_range.min, hit.dmg_range.max) : 0;
        value *= 1 - GetDamageReduction(hit.attack_level);
        float vul;
        if (abil_vulnerability.TryGetValue(hit.ability_group, out vul)) {
            // For example, a sum of 0.25 gives ×1.25, and a sum of -2 gives 0.
            value *= Mathf.Max(0, 1 + vul);
        }
        if (magic_shield > 0) {
            // For example, value 40, absorption 0.5 and shield 15 give min(15, 20) = 15 absorbed,
            // leaving a shield of 0 and value 25.
            float absorbed = Mathf.Min(magic_shield, value * magic_shield_absorption);
            magic_shield -= absorbed;
            value -= absorbed;
        }
        value = Mathf.Round(value);
        // The floor is min(hp_min, hp), so a hit never raises health. With hp 100, hp_min 10 and
        // value 200 the result is 10.
        hp = Mathf.Max(hp - value, Mathf.Min(hp_min, hp));
        // Crit status comes from the hit's flag and is not rolled here.
        d.status = hit.crit ? DamageStatus.CRIT : DamageStatus.HIT;
        d.value = value;
        return d;
    }
}

}
