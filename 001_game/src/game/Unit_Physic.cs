/*
 * Units sharing a party are allies, and any other party counts as enemy.
 */
using UnityEngine;

namespace game {
public partial class Unit {

    public bool IsAllyTo(EnumParty other) {
        return party == other;
    }

    public bool IsEnemyTo(EnumParty other) {
        return !IsAllyTo(other);
    }

}
}
