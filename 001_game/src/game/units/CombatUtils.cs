using UnityEngine;
using System.Collections.Generic;

namespace game {

public static class Combat
{
    /// <summary>
    /// GROUP_ANY takes in every party; any other group is just that party.
    /// </summary>
    public static bool IsPartyGroupMember(EnumParty group, EnumParty party)
    {
        return group == EnumParty.GROUP_ANY || group == party;
    }

    /// <summary>
    /// QUERY_SELF in a script's settings means the party of the unit running it.
    /// </summary>
    public static EnumParty ResolveParty(EnumParty self, EnumParty conf)
    {
        return conf == EnumParty.QUERY_SELF ? self : conf;
    }
}

public static class TargetUtils
{
    /// <summary>
    /// SELF is the agent, PLAYER the player's character; NONE is nothing.
    /// </summary>
    public static GameObject Resolve(ConfTarget target, GameObject agent)
    {
        if (target.type == EnumTargetType.SELF) {
            return agent;
        }
        if (target.type == EnumTargetType.PLAYER) {
            return G.self.player == null ? null : G.self.player.gameObject;
        }
        return null;
    }
}

/// <summary>
/// A script's reference to an object of the scene by its path (the same lookup as
/// ScriptUtils.ResolvePath).
/// </summary>
public class ObjectSearchRef
{
    public static GameObject Resolve(string path)
    {
        return ScriptUtils.ResolvePath(path);
    }
}

public static class PosUtils
{
    /// <summary>
    /// The proposed point, pulled back to where the line from src leaves the camera's view, then
    /// onto the nearest walkable node the unit's nav tags allow.
    /// </summary>
    public static Vector3 CameraCappedCapNavPosition(Vector3 src, Vector3 proposed, int nav_tags_bits)
    {
        var pos = proposed;
        if (G.self.wcamera != null) {
            pos = G.self.wcamera.LinecastBounds(proposed, src);
        }
        var c = Pathfinding.NNConstraint.Default;
        c.constrainTags = true;
        c.tags = nav_tags_bits;
        var info = G.self.astar.GetNearest(pos, c);
        if (info.node == null) {
            return pos;
        }
        var p = (Vector3)info.node.position;
        p.y = pos.y;
        return p;
    }
}

/// <summary>
/// A projectile in flight: where it goes and the script settings that fired it (its target
/// party). Listed in G.self.projectiles while alive.
/// </summary>
public class Projectile : MonoBehaviour
{
    public Script_ProjectileFire conf;
    public Vector3 dest;
    public float speed;

    public Vector3 GetDest()
    {
        return dest;
    }

    void OnEnable()
    {
        G.self.projectiles.Add(this);
    }

    void OnDisable()
    {
        G.self.projectiles.Remove(this);
    }

    void Update()
    {
        var d = dest - transform.position;
        float step = speed * Time.deltaTime;
        transform.position = d.magnitude <= step ? dest : transform.position + d.normalized * step;
    }
}

/// <summary>
/// Attacks units have announced (a circle on the ground, a sector in front of an attacker) and
/// the party they are aimed at; each lasts ttl seconds.
/// </summary>
public class AttacksIntentions
{
    class Intention
    {
        public EnumParty party;
        public Vector3 center;
        public Transform origin;
        public float radius;
        public float angle;
        public float expires_at;

        public bool Covers(Vector3 p)
        {
            var c = origin != null ? origin.position : center;
            var d = p - c;
            d.y = 0;
            if (d.sqrMagnitude > radius * radius) {
                return false;
            }
            if (origin == null) {
                return true;
            }
            var fwd = origin.forward;
            fwd.y = 0;
            return Vector3.Dot(fwd.normalized, d.normalized) >= Mathf.Cos(angle * 0.5f * Mathf.Deg2Rad);
        }
    }

    List<Intention> items = new List<Intention>();

    public int Count { get { return items.Count; } }

    public void AddAttackCircle(EnumParty party, Vector3 center, float radius, float ttl)
    {
        var i = new Intention();
        i.party = party;
        i.center = center;
        i.radius = radius;
        i.expires_at = Time.time + ttl;
        items.Add(i);
    }

    public void AddAttackSector(EnumParty party, Transform origin, float radius, float angle, float ttl)
    {
        var i = new Intention();
        i.party = party;
        i.origin = origin;
        i.radius = radius;
        i.angle = angle;
        i.expires_at = Time.time + ttl;
        items.Add(i);
    }

    public bool IsUnitUnderAttack(Unit unit)
    {
        return IsUnitUnderAttack(unit, unit.transform.position);
    }

    public bool IsUnitUnderAttack(Unit unit, Vector3 pos)
    {
        for (int i = 0; i < items.Count; ++i) {
            if (Combat.IsPartyGroupMember(items[i].party, unit.party) && items[i].Covers(pos)) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Drops the intentions whose time is over (and sectors whose attacker is gone).
    /// </summary>
    public void Update()
    {
        for (int i = items.Count; i-- > 0;) {
            var it = items[i];
            if (Time.time >= it.expires_at || (it.angle > 0 && it.origin == null)) {
                items.RemoveAt(i);
            }
        }
    }
}

/// <summary>
/// An item lying in the location, waiting to be picked up.
/// </summary>
public class Loot
{
    public static List<Loot> all = new List<Loot>();

    public InventoryItem item;
    public GameObject obj;
    /// <summary>
    /// The item beats what the player wears in its slot.
    /// </summary>
    public bool is_upgrade;

    /// <summary>
    /// Re-marks every lying item against the player's equipment.
    /// </summary>
    public static void UpdateOnEquipmentChanged()
    {
        if (G.self == null || G.self.player == null) {
            return;
        }
        var eq = G.self.player.equipment;
        for (int i = 0; i < all.Count; ++i) {
            var l = all[i];
            var slot = l.item.proto == null ? null : eq.FindSlot(l.item.proto.equipment_slot);
            l.is_upgrade = slot != null && (slot.Empty() || slot.item.extra_value_1 < l.item.extra_value_1);
        }
    }
}

/// <summary>
/// A worn quiver's stats: arrows it holds, their bonus damage and how fast it refills.
/// </summary>
public class Quiver
{
    public InventoryItem item;
    public ProtoQuiver proto;

    public static Quiver Make(InventoryItem item)
    {
        var q = new Quiver();
        q.item = item;
        q.proto = item.proto as ProtoQuiver;
        return q;
    }

    public uint GetStackSize()
    {
        return proto.stack_size;
    }

    /// <summary>
    /// The item's rolled values: 0 is its bonus damage.
    /// </summary>
    public float GetValue(int i)
    {
        return i == 0 ? item.extra_value_1 : item.extra_value_2;
    }

    public float GetRestoreTickTime()
    {
        return proto.restore_tick;
    }
}

/// <summary>
/// A worn focus's stats: the magic shield it raises, how fast it refills and how much damage it
/// soaks.
/// </summary>
public class Focus
{
    public InventoryItem item;
    public ProtoFocus proto;

    public static Focus Make(InventoryItem item)
    {
        var f = new Focus();
        f.item = item;
        f.proto = item.proto as ProtoFocus;
        return f;
    }

    /// <summary>
    /// The item's rolled values: 0 is its focus power (the shield's size).
    /// </summary>
    public float GetValue(int i)
    {
        return i == 0 ? item.extra_value_1 : item.extra_value_2;
    }

    public float GetRestoreTickTime()
    {
        return proto.restore_tick;
    }

    public float GetRestoreTickPercent()
    {
        return proto.restore_tick_percent;
    }

    public float GetDamageAbsorption()
    {
        return proto.damage_absorption;
    }
}

}
