using UnityEngine;

namespace game {

public enum DamageStatus
{
    INVALID,
    HIT,
    CRIT,
    BLOCK,
    DODGE,
}

public enum AttackStatus
{
    HIT,
    CRIT,
    MISS,
}

public struct DmgRange
{
    public float min;
    public float max;

    public DmgRange(float min, float max)
    {
        this.min = min;
        this.max = max;
    }

    public float Center()
    {
        return (min + max) * 0.5f;
    }

    public float Roll()
    {
        return Random.Range(min, max);
    }
}

/// <summary>
/// What an attacker deals: its damage range for this attack (crit already applied).
/// </summary>
public struct AttackInfo
{
    public AttackStatus status;
    public DmgRange dmg_range;
    public uint attack_level;
    public bool weapon;
}

/// <summary>
/// One blow as it reaches a target: who struck, how hard, which script it carries and how it is
/// shown and heard.
/// </summary>
public class HitInfo
{
    public GameObject inflictor;
    public DmgRange dmg_range;
    public bool crit;
    public uint attack_level;
    public uint ability_group;
    public EnumHit type = EnumHit.MELEE;
    public bool weapon;
    public ConfScript inject_script;
    public bool inject_force;
    public bool damage_is_muted;
    public bool show_status = true;
    public string prefab_hit;
    public ConfAttackSoundFX sfx = new ConfAttackSoundFX();

    public HitInfo()
    {
    }

    public HitInfo(GameObject inflictor, AttackInfo a, EnumHit type = EnumHit.MELEE)
    {
        this.inflictor = inflictor;
        this.dmg_range = a.dmg_range;
        this.crit = a.status == AttackStatus.CRIT;
        this.attack_level = a.attack_level;
        this.weapon = a.weapon;
        this.type = type;
    }
}

/// <summary>
/// What a hit did to its target.
/// </summary>
public struct DamageInfo
{
    public DamageStatus status;
    public float value;
    public int int_value { get { return (int)value; } }
    public GameObject hitter;
    public bool force_knock_down;
}

}
