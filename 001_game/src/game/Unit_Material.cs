/*
 * Picks the unit's weapon, preferring the equipped one over the prototype default. Only weapons
 * with at least one category count, and the file also gives each instance its own colour.
 */
using UnityEngine;

namespace game {
public partial class Unit {
    public ProtoWeapon GetWeapon() {
        var w = equipment.GetWeapon();
        if (w != null && w.categories.Count > 0) {
            return w;
        }
        if (proto.default_weapon.categories.Count > 0) {
            return proto.default_weapon;
        }
        return null;
    }

    public Color GetInstanceColor() {
        return gameObject.GetInstanceID().AsColor();
    }
}
}
