/*
 * Builds a VFX from the destination-point prefab, marks it with this component, and leaves it
 * manual and disabled.
 */
using game;
using UnityEngine;

public class DestinationPointVFX : MonoBehaviour
{
  public static VFX Make()
  {
    VFX vfx = VFX.Create(Assets.R("effects/destination_point"));
    vfx.gameObject.AddComponentOnce<DestinationPointVFX>();
    vfx.manual = true;
    vfx.enabled = false;
    return vfx;
  }
}
