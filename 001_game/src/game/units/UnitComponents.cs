using UnityEngine;
using System.Collections.Generic;
using Pathfinding;

namespace game {

/// <summary>
/// Timed modifiers on a unit (from its proto, boosters, abilities); each one leaves after its ttl
/// (0 = stays) and is announced through onExpired.
/// </summary>
public class Modifiers : EntityComponent, IReusable
{
    public delegate void OnExpiredCb(ConfModifier m);
    public event OnExpiredCb onExpired;

    struct Entry
    {
        public ConfModifier conf;
        public int level;
        public float expires_at;
    }
    List<Entry> entries = new List<Entry>();

    public int Count { get { return entries.Count; } }

    public void Add(List<ConfModifier> ms, int level)
    {
        for (int i = 0; i < ms.Count; ++i) {
            var e = new Entry();
            e.conf = ms[i];
            e.level = level;
            e.expires_at = ms[i].ttl_sec > 0 ? Time.time + ms[i].ttl_sec : -1;
            entries.Add(e);
        }
    }

    void Update()
    {
        for (int i = entries.Count; i-- > 0;) {
            var e = entries[i];
            if (e.expires_at >= 0 && Time.time >= e.expires_at) {
                entries.RemoveAt(i);
                if (onExpired != null) {
                    onExpired(e.conf);
                }
            }
        }
    }

    public void Purge()
    {
        entries.Clear();
    }

    public override void OnRelease()
    {
        entries.Clear();
        onExpired = null;
    }
}

/// <summary>
/// The proto's tweaks of the status effects that land on the unit.
/// </summary>
public class StatusEffects : EntityComponent, IReusable
{
    public List<ConfStatusEffectTweak> tweaks = new List<ConfStatusEffectTweak>();

    public void SetTweaks(List<ConfStatusEffectTweak> t)
    {
        tweaks = t;
    }

    public void Purge()
    {
        tweaks = new List<ConfStatusEffectTweak>();
    }

    public override void OnRelease()
    {
        Purge();
    }
}

/// <summary>
/// The proto's script actions (id, trigger, time) the unit offers.
/// </summary>
public class ScriptActions : EntityComponent, IReusable
{
    public List<ConfScriptAction> actions = new List<ConfScriptAction>();

    public void Init(List<ConfScriptAction> a)
    {
        actions = a;
    }

    public void Purge()
    {
        actions = new List<ConfScriptAction>();
    }

    public override void OnRelease()
    {
        Purge();
    }
}

/// <summary>
/// Items the unit carries to drop when it falls.
/// </summary>
public class LootItems : EntityComponent, IReusable
{
    public List<InventoryItem> items = new List<InventoryItem>();

    public void Purge()
    {
        items.Clear();
    }

    public override void OnRelease()
    {
        items.Clear();
    }
}

/// <summary>
/// Potions and other stacking boosters the unit holds; drinking one adds to its stack.
/// </summary>
public class Boosters : EntityComponent, IReusable
{
    public class Booster
    {
        public ProtoItem proto;
        public uint stack;
        public Color blink_color;
        public float blink_time = -1;
    }

    public List<Booster> boosters = new List<Booster>();

    public delegate void OnChangeCb();
    public OnChangeCb OnChange;
    public delegate void OnDrinkCb(ProtoItem p);
    public OnDrinkCb OnDrink;

    public Booster Find(uint type_id)
    {
        for (int i = 0; i < boosters.Count; ++i) {
            if (boosters[i].proto.id == type_id) {
                return boosters[i];
            }
        }
        return null;
    }

    public void Drink(ProtoItem p)
    {
        var b = Find(p.id);
        if (b == null) {
            b = new Booster();
            b.proto = p;
            boosters.Add(b);
        }
        ++b.stack;
        if (OnDrink != null) {
            OnDrink(p);
        }
        if (OnChange != null) {
            OnChange();
        }
    }

    public bool GetStack(uint type_id, out uint stack)
    {
        var b = Find(type_id);
        stack = b == null ? 0 : b.stack;
        return b != null;
    }

    public void Blink(uint type_id, Color c)
    {
        var b = Find(type_id);
        if (b != null) {
            b.blink_color = c;
            b.blink_time = Time.time;
        }
    }

    public void CopyFrom(Boosters o)
    {
        boosters.Clear();
        for (int i = 0; i < o.boosters.Count; ++i) {
            var b = new Booster();
            b.proto = o.boosters[i].proto;
            b.stack = o.boosters[i].stack;
            boosters.Add(b);
        }
        if (OnChange != null) {
            OnChange();
        }
    }

    public void Purge()
    {
        boosters.Clear();
    }

    public override void OnRelease()
    {
        boosters.Clear();
        OnChange = null;
        OnDrink = null;
    }
}

/// <summary>
/// The booster icons shown for a unit, by name, with their counter and progress.
/// </summary>
public class BoosterIconManager : EntityComponent, IReusable
{
    public class Icon
    {
        public string name;
        public ConfBoosterIconInfo info;
        public uint counter;
        public float progress;
        public Color blink_color;
        public float blink_time = -1;
    }

    List<Icon> icons = new List<Icon>();

    public List<Icon> GetIcons()
    {
        return icons;
    }

    public Icon Find(string name)
    {
        for (int i = 0; i < icons.Count; ++i) {
            if (icons[i].name == name) {
                return icons[i];
            }
        }
        return null;
    }

    public void AddIcon(string name, ConfBoosterIconInfo info)
    {
        if (Find(name) != null) {
            return;
        }
        var ic = new Icon();
        ic.name = name;
        ic.info = info;
        icons.Add(ic);
    }

    public void RemoveIcon(string name)
    {
        var ic = Find(name);
        if (ic != null) {
            icons.Remove(ic);
        }
    }

    public void UpdateIcon(string name, uint counter, float progress)
    {
        var ic = Find(name);
        if (ic != null) {
            ic.counter = counter;
            ic.progress = progress;
        }
    }

    public void Blink(string name, Color c)
    {
        var ic = Find(name);
        if (ic != null) {
            ic.blink_color = c;
            ic.blink_time = Time.time;
        }
    }

    public void Purge()
    {
        icons.Clear();
    }

    public override void OnRelease()
    {
        icons.Clear();
    }
}

/// <summary>
/// Where a unit stands on the navigation grid: the node under it, refreshed (when auto_update)
/// once it has moved more than dist_threshold nodes.
/// </summary>
public class NavGridOccupation : EntityComponent, IReusable
{
    public int dist_threshold = 2;
    public float bounds_coeff = 1;
    public bool auto_update;
    public GraphNode node { get; private set; }

    void Update()
    {
        if (!auto_update || G.self == null || G.self.astar == null) {
            return;
        }
        var pos = transform.position;
        if (node != null) {
            float d = G.self.astar.gridGraph.nodeSize * dist_threshold;
            if (((Vector3)node.position - pos).sqrMagnitude < d * d) {
                return;
            }
        }
        node = G.self.astar.GetNearest(pos, NNConstraint.Default).node;
    }

    public void RemoveGUO()
    {
        node = null;
    }

    public void Purge()
    {
        RemoveGUO();
        auto_update = false;
    }

    public override void OnRelease()
    {
        Purge();
    }
}

/// <summary>
/// The unit's path seeker, reused with the unit: released with it and purged on the next Init.
/// </summary>
public class ReusableSeeker : Seeker, IReusable, IReleasable
{
    public Color gizmoColor = Color.white;

    public void Purge()
    {
        // Walks every tag until the unit names its own (SetNavTag).
        traversableTags.tagsChange = -1;
    }

    public void OnRelease()
    {
        Purge();
    }
}

}
