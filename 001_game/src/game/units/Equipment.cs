using UnityEngine;
using System.Collections.Generic;

namespace game {

public enum EquipmentEventType
{
    EQUIP,
    EQUIP_FROM_INV,
    UNEQUIP,
    UNEQUIP_TO_INV,
    CONSUME,
    RESET,
}

/// <summary>
/// The slots a unit wears items in (one per ConfEquipmentSlot of its proto) and the weapon it
/// falls back to when no weapon is worn. Every change is announced through OnChange.
/// </summary>
public class Equipment : EntityComponent, IReusable
{
    public delegate void OnChangeCb(EquipmentEvent e);
    public OnChangeCb OnChange;

    public List<EquipmentSlot> slots = new List<EquipmentSlot>();
    ProtoWeapon default_weapon;

    public void Purge()
    {
    }

    public override void OnRelease()
    {
        for (int i = 0; i < slots.Count; ++i) {
            slots[i].Reset();
        }
        slots.Clear();
        default_weapon = null;
        OnChange = null;
    }

    public void AddSlot(ConfEquipmentSlot conf)
    {
        var s = new EquipmentSlot();
        s.conf = conf;
        slots.Add(s);
    }

    public void SetDefaultWeapon(ProtoWeapon w)
    {
        default_weapon = w;
    }

    /// <summary>
    /// The slot of the worn weapon; with none worn, a fake slot holding the default weapon.
    /// </summary>
    public EquipmentSlot GetWeaponSlot()
    {
        for (int i = 0; i < slots.Count; ++i) {
            if (slots[i].item.proto is ProtoWeapon) {
                return slots[i];
            }
        }
        var fists = new EquipmentSlot();
        fists.is_shadow = true;
        fists.item.proto = default_weapon;
        return fists;
    }

    /// <summary>
    /// The worn weapon, else the default one.
    /// </summary>
    public ProtoWeapon GetWeapon()
    {
        var s = GetWeaponSlot();
        return s != null ? s.item.proto as ProtoWeapon : default_weapon;
    }

    public EnumWeaponType GetWeaponCategory()
    {
        var w = GetWeapon();
        return w == null ? EnumWeaponType.NONE : w.GetAttackType();
    }

    public EquipmentSlot FindSlot(EnumEquipmentSlot name)
    {
        for (int i = 0; i < slots.Count; ++i) {
            if (slots[i].conf.name == name) {
                return slots[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Puts the item in the slot its proto names. The same proto stacks (e.g. arrows); another item
    /// is taken off first and returned. Returns an empty item when nothing was taken off.
    /// </summary>
    public InventoryItem Equip(InventoryItem item)
    {
        var old = new InventoryItem();
        var s = FindSlot(item.proto.equipment_slot);
        if (s == null) {
            return old;
        }
        if (!s.Empty() && s.item.proto == item.proto) {
            s.item.amount += item.amount;
            Fire(EquipmentEvent.Equip(s.item, true));
            return old;
        }
        if (!s.Empty()) {
            old = s.item;
            s.item = new InventoryItem();
            Fire(EquipmentEvent.Unequip(old, s.obj));
        }
        s.item = item;
        Fire(EquipmentEvent.Equip(item));
        return old;
    }

    public void EquipFromInventory(int idx)
    {
        var inv = GetComponent<Unit>().inventory;
        var item = inv.GetSlot(idx);
        if (item.IsEmpty() || FindSlot(item.proto.equipment_slot) == null) {
            return;
        }
        inv.Remove(idx);
        var old = Equip(item);
        if (!old.IsEmpty()) {
            inv.SetItem(new Inventory.Index(idx), old);
        }
        Fire(EquipmentEvent.EquipFromInventory(item));
    }

    public void UnequipToInventory(InventoryItem item)
    {
        for (int i = 0; i < slots.Count; ++i) {
            var s = slots[i];
            if (s.Empty() || s.item.proto != item.proto) {
                continue;
            }
            var inv = GetComponent<Unit>().inventory;
            if (!inv.Add(s.item)) {
                return;
            }
            var taken = s.item;
            s.item = new InventoryItem();
            Fire(EquipmentEvent.Unequip(taken, s.obj));
            Fire(EquipmentEvent.UnequipToInventory(taken));
            return;
        }
    }

    public void Clear()
    {
        for (int i = 0; i < slots.Count; ++i) {
            if (!slots[i].Empty()) {
                var item = slots[i].item;
                var obj = slots[i].obj;
                slots[i].Reset();
                Fire(EquipmentEvent.Unequip(item, obj));
            }
        }
        Fire(EquipmentEvent.Reset());
    }

    /// <summary>
    /// Takes over the items of the other equipment's slots of the same names (no objects, no
    /// events) and refreshes the owner's combat: used to show a copy of a character and to write
    /// the copy back.
    /// </summary>
    public void CherryPickFrom(Equipment o)
    {
        for (int i = 0; i < slots.Count; ++i) {
            var other = o.FindSlot(slots[i].conf.name);
            slots[i].item = other != null ? other.item : new InventoryItem();
        }
        default_weapon = o.default_weapon;
        GetComponent<Unit>().combat.Refresh();
    }

    void Update()
    {
        for (int i = 0; i < slots.Count; ++i) {
            if (slots[i].obj != null) {
                slots[i].Update();
            }
        }
    }

    void Fire(EquipmentEvent e)
    {
        if (OnChange != null) {
            OnChange(e);
        }
    }
}

}
