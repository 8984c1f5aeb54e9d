using UnityEngine;

namespace game {

/// <summary>
/// A unit that is a person: the player (G.self.player), a friend or a rival. It has a nickname
/// shown over its head, an xp level, a chest besides its bag, and arena standings.
/// </summary>
public class Character : Unit
{
    public class Xp
    {
        public uint value;
        public uint level = 1;

        public void ForceLevel(uint l)
        {
            level = l;
            value = 0;
        }
    }

    public Xp xp = new Xp();
    public Inventory chest { get; private set; }
    public bool force_is_bot;
    public int league;
    public int best_league;
    public uint pvp_rating;
    public uint best_pvp_rating;

    string nick = string.Empty;
    GameObject nick_label;
    Color nick_color = Color.white;
    GameObject selection;

    /// <summary>
    /// The nickname (shown on the label), not the object's name.
    /// </summary>
    public new string name {
        get { return nick; }
        set {
            nick = value;
            if (nick_label != null) {
                nick_label.GetComponent<UILabel>().text = nick;
            }
        }
    }

    /// <summary>
    /// The chest: as many slots as the bag can grow to, all open. Made after Init, so the bag is
    /// the first Inventory of the object.
    /// </summary>
    public void InitChest()
    {
        if (chest == null) {
            chest = gameObject.AddComponent<Inventory>();
        }
        chest.Init(inventory.TOTAL_SLOTS, inventory.TOTAL_SLOTS, 0, inventory.upgrade_conf);
    }

    /// <summary>
    /// A rough rating of the character's might: damage per second plus armour plus a tenth of its
    /// health.
    /// </summary>
    public uint TotalPower()
    {
        return (uint)(combat.GetDPS() + combat.armor + combat.HP_MAX / 10);
    }

    public void Sleep()
    {
        ai.state = EnumScriptState.FALL_ASLEEP;
    }

    /// <summary>
    /// Strips the character and arms it with its proto's weapon when that weapon is of the asked
    /// type (any type for NONE).
    /// </summary>
    public void GenerateEquipment(EnumWeaponType type)
    {
        equipment.Clear();
        var w = proto.default_weapon;
        if (w != null && w.id != 0 && (type == EnumWeaponType.NONE || w.GetAttackType() == type)) {
            equipment.Equip(LootSpawn.CreateItem(w.id, 1, xp.level, xp.level));
        }
    }

    public void SetSelectionPrefab(string prefab)
    {
        if (selection != null) {
            Entity.ReleaseGameObject(selection);
            selection = null;
        }
        if (!string.IsNullOrEmpty(prefab)) {
            selection = Entity.ReuseGameObject(prefab);
            selection.transform.parent = transform;
            selection.transform.localPosition = Vector3.zero;
        }
    }

    public void ShowNickNameLabel(bool show)
    {
        if (nick_label == null) {
            nick_label = new GameObject("nick_label");
            nick_label.transform.parent = transform;
            nick_label.transform.localPosition = new Vector3(0, proto.health_bar_position + 0.4f, 0);
            var l = nick_label.AddComponent<UILabel>();
            l.text = nick;
            l.color = nick_color;
        }
        nick_label.SetActive(show);
    }

    public void SetNickNameLabelColor(Color c)
    {
        nick_color = c;
        if (nick_label != null) {
            nick_label.GetComponent<UILabel>().color = c;
        }
    }

    public override void OnRelease()
    {
        base.OnRelease();
        if (chest != null) {
            EntityComponent.Release(chest);
        }
        SetSelectionPrefab(null);
        if (nick_label != null) {
            GameObject.Destroy(nick_label);
            nick_label = null;
        }
        xp = new Xp();
        force_is_bot = false;
    }
}

}
