/*
 * Wraps a pooled effect object and decides when it is finished, from a timer or from the Animator,
 * legacy ParticleEmitter or ParticleSystem in its children. Create takes an instance from the pool
 * and adds it to the shared G.self.vfxs list. UpdateAll walks that list and removes effects whose
 * IsDone is true, and OnRelease takes an effect out of the list. Purge looks the components up
 * again and resets the fields; -1 in ttl or emit_ttl means no timer. Update counts the timers
 * down, fires the emitter once, and turns billboards toward the world camera.
 */
using game;
using GoKitLiteEasing;
using UnityEngine;
using Prime31.GoKitLite;
using System.Collections.Generic;

public class VFX : EntityRoot, IReleasable, IReusable {
  public Animator anim { get; private set; }

  public ParticleSystem ptsystem
  {
    get { return psystem; }
  }
	
	/// <summary>
	/// Reference duration recorded by Init; when ttl is set, GetProgress divides the remaining ttl
	/// by it.
	/// </summary>
	float stored_ttl;

  /// <summary>
  /// Matched by FindByTag and RemoveByTag; Purge sets it back to 0.
  /// </summary>
  public int ntag = 0;
  /// <summary>
  /// While set, the effect ends only through a ttl or release, and GetProgress reports 0.
  /// </summary>
  public bool manual = false;
  /// <summary>
  /// Seconds left, counted down in Update and held at 0, which IsDone treats as finished.
  /// </summary>
  public float ttl;
  /// <summary>
  /// When it runs out, the ParticleSystem stops emitting, but the effect stays until IsDone says
  /// otherwise.
  /// </summary>
  public float emit_ttl;

  bool emitted = false;
  bool dead = false;

  ParticleEmitter pemitter;
  ParticleSystem psystem;

  Iso iso;

  public bool billboard = false;

  public static VFX Create(string prefab)
  {
    VFX p = Entity.Reuse<VFX>(prefab);
    G.self.vfxs.Add(p);
    return p;
  }

  public static void Remove(VFX vfx)
  {
    Entity.Release(vfx);
  }

  //
  // Methods
  //

  public void Init()
  {
    // Takes ttl if set, else the particle system duration, else the animator's current normalized
    // time. For example, ttl 2 at Init and 0.5 later gives a progress of 1 - 0.5/2 = 0.75.
    stored_ttl = 0;
    if(ttl != -1)
    {
      stored_ttl = ttl;
    }
    else if(psystem != null)
    {
      stored_ttl = psystem.duration;
    }
    else if(anim != null)
    {
      stored_ttl = anim.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }
  }

  /// <summary>
  /// Checks the animator before the particle system, the reverse of IsDone. An emitter that has
  /// fired but still has particles reports 0.
  /// </summary>
  public float GetProgress()
  {
    if(dead) return 1;

    if(manual) return 0;    

    if(this.ttl != -1)
    {
      return 1 - ttl/stored_ttl;
    }
    else if(anim != null)
    {
      return anim.GetCurrentAnimatorStateInfo(0).normalizedTime;
    }
    else if(psystem != null)
    {
      return psystem.time / psystem.duration;
    }
    else if(pemitter != null)
    {
      if (!emitted)
        return 0;
      else if (pemitter.particleCount == 0)
        return 1;
    }

    return 0;
  }

  public void Purge()
  {
    // Looked up again on each reuse, since the pooled object's children may differ.
    anim = gameObject.GetComponentInChildren<Animator>();
    pemitter = gameObject.GetComponentInChildren<ParticleEmitter>();
    psystem = gameObject.GetComponentInChildren<ParticleSystem>();

    stored_ttl = 0;
    ntag = 0;
    manual = false;
    ttl = -1;
    emit_ttl = -1;
    billboard = false;
    emitted = false;
    iso = GetComponent<Iso>();
    dead = false;
    // A KeepRotation left on the object from an earlier use is destroyed.
    var kr = gameObject.GetComponent<KeepRotation>();
    if (kr != null)
      GameObject.Destroy(kr);
  }

  void OnDestroy()
  {
    // While quitting, the list cleanup in OnRelease is skipped.
    if (G.is_quit)
      return;

    OnRelease();
  }

  public override void OnRelease()
  {
    dead = true;
    // Stops tweens on this transform so they do not keep moving an effect that is back in the
    // pool.
    Prime31.GoKitLite.GoKitLite.instance.stopAllRefs(transform, false);
    if(psystem)
    {
      psystem.Clear();
    }
    if(pemitter)
    {
      pemitter.ClearParticles();
    }
    G.self.vfxs.Remove(this);
  }

  public void SetHudWidgetOffset(UIWidget w, int hud_widget_offset)
  {
    // Ties the render queue to a HUD widget through WidgetRenderQueue, falling back to queue 3000
    // when there is no widget.
    if (renderer != null)
    {
      renderer.sortingLayerID = 0;
    }
    WidgetRenderQueue wrq = this.gameObject.AddComponentOnce<WidgetRenderQueue>();
    wrq.target = w;
    wrq.offset = hud_widget_offset;
    if(wrq.target == null)
      wrq.renderQueue = 3000;
  }

  /// <summary>
  /// Returns the first match in list order, or null.
  /// </summary>
  public static VFX FindByTag(int tag)
  {
    for(int i = 0; i < G.self.vfxs.Count; i++)
    {
      if(G.self.vfxs[i].ntag == tag)
        return G.self.vfxs[i];
    }
    return null;
  }

  /// <summary>
  /// Sets ttl to 0 on matches so the next UpdateAll removes them.
  /// </summary>
  public static void RemoveByTag(int tag)
  {
    for(int i = 0; i < G.self.vfxs.Count; i++)
    {
      if(G.self.vfxs[i].ntag == tag)
        G.self.vfxs[i].ttl = 0;
    }
  }

  public static void UpdateAll()
  {
    // Walks backward so entries removed from the list during the loop do not make later ones get
    // skipped.
    for (int i = G.self.vfxs.Count; i-- > 0; )
    {
      VFX vfx = G.self.vfxs[i];
      if (vfx.IsDone())
      {
        Remove(vfx);
      }
    }
  }

  public static void DestroyAll()
  {
    for (int i = G.self.vfxs.Count; i-- > 0;)
      Remove(G.self.vfxs[i]);
    // Empties the list even of entries that Remove left in place.
    G.self.vfxs.Clear();
  }

  public void CheckIso()
  {
    // Applies the Iso found by GetComponentInParent. If none is found, the object's own Iso is
    // enabled, or added, and applied; otherwise a cached own Iso is disabled.
    var p = gameObject.GetComponentInParent<Iso>();
    if (p == null)
    {
      if (iso == null)
        iso = gameObject.AddComponentOnce<Iso>();
      else
        iso.enabled = true;
      p = iso;
    }
    else if (iso != null)
    {
      iso.enabled = false;
    }
    p.Apply();
  }

  public void Update()
  {
    if(billboard)
    {
      transform.forward = (-1) * G.self.wcamera.camera.transform.forward;
    }

    // The legacy emitter fires once, on the first Update after Purge resets emitted.
    if (!emitted)
    {
      if (pemitter != null)
      {
        pemitter.Emit();
        emitted = true;
      }
    }

    // For example, ttl 0.3 with 0.2 s frames gives 0.1, then 0, where it stays so IsDone's ttl ==
    // 0 check can hold.
    if(ttl != -1)
    {
      ttl -= Time.deltaTime;
      if(ttl < 0)
        ttl = 0;
    }
    if(emit_ttl != -1)
    {
      emit_ttl -= Time.deltaTime;
      if(emit_ttl < 0)
      {
        if(psystem != null)
        {
          psystem.Stop();
        }
        
        emit_ttl = 0;
      }
    }
  }

  /// <summary>
  /// A set ttl overrides manual, and manual overrides the components. With no ttl, manual off and
  /// no effect components, the effect is done at once.
  /// </summary>
  public bool IsDone()
  {
    if (dead)
      return true;
    
    if(ttl != -1)
    {
      return ttl == 0;
    }
    else if(manual)
    {
      return false;
    }
    else if(psystem != null)
    {
      return psystem.time >= psystem.duration;
    }
    else if(anim != null)
    {
      var t = anim.GetCurrentAnimatorStateInfo(0).normalizedTime;
      return t >= 1;
    }
    else if(pemitter != null)
    {
      if (!emitted)
        return false;
      else
        return pemitter.particleCount == 0;
    }
    else
    {
      return true;
    }
  }
}
