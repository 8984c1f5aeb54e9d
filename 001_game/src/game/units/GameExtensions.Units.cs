using UnityEngine;

namespace game {

public static partial class GameExtensions
{
    public static bool HasClip(this ConfSound s)
    {
        return s != null && !string.IsNullOrEmpty(s.clip);
    }

    /// <summary>
    /// The kind of attack a weapon makes is the one its animation plays.
    /// </summary>
    public static EnumWeaponType GetAttackType(this ProtoWeapon w)
    {
        return w.animation_weapon;
    }
}

}
