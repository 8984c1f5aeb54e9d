/*
 * Builds a manual, disabled VFX from the pointer prefab and marks it with this component.
 */
using game;
using UnityEngine;

public class PointerVFX : MonoBehaviour
{
  public static VFX Make()
  {
    VFX vfx = VFX.Create(Assets.R("pointer"));
    vfx.gameObject.AddComponentOnce<PointerVFX>();
    vfx.manual = true;
    vfx.enabled = false;
    return vfx;
  }
}
