// Stands in for the NGUI UI kit (widgets, panels, event relays, drag and drop, tweens): a plain stand-in, only the members the game calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// Base of widgets and panels: what TweenAlpha fades.
public abstract class UIRect : MonoBehaviour
{
  public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
  public Color color = Color.white;
  public int depth;
  public int width = 100;
  public int height = 100;
  /// Set by whatever renders the panel; nothing renders here, so it stays null.
  [NonSerialized] public UIDrawCall drawCall;

  public override float alpha
  {
    get { return color.a; }
    set { var c = color; c.a = value; color = c; }
  }

  /// Snaps the widget to whole pixels.
  public virtual void MakePixelPerfect()
  {
    var p = transform.localPosition;
    transform.localPosition = new Vector3(MathF.Round(p.x), MathF.Round(p.y), MathF.Round(p.z));
  }
}

public class UILabel : UIWidget
{
  public string text = "";
}

public class UISpriteData
{
  public string name;
  public int width;
  public int height;
}

public class UIAtlas : MonoBehaviour
{
  public List<UISpriteData> spriteList = new List<UISpriteData>();

  public UISpriteData GetSprite(string name)
  {
    return spriteList.Find(s => s.name == name);
  }
}

public class UISprite : UIWidget
{
  public UIAtlas atlas;
  public string spriteName = "";
  float fill = 1f;

  public float fillAmount
  {
    get { return fill; }
    set { fill = Math.Clamp(value, 0f, 1f); }
  }

  /// Also takes the size of the sprite in the atlas.
  public override void MakePixelPerfect()
  {
    base.MakePixelPerfect();
    var sp = atlas != null ? atlas.GetSprite(spriteName) : null;
    if (sp != null)
    {
      width = sp.width;
      height = sp.height;
    }
  }
}

public class UITexture : UIWidget
{
  public Material material;
}

public class UIDrawCall : MonoBehaviour
{
  public int renderQueue;
  public Material baseMaterial;
  public Material dynamicMaterial;
}

public class UIPanel : UIRect
{
  public int depth;
  float mAlpha = 1f;

  public override float alpha
  {
    get { return mAlpha; }
    set { mAlpha = Math.Clamp(value, 0f, 1f); }
  }
}

/// Fixed-size root: the UI is laid out for manualHeight pixels whatever the screen height.
public class UIRoot : MonoBehaviour
{
  public int manualHeight = 720;

  public float pixelSizeAdjustment
  {
    get { return (float)manualHeight / Math.Max(2, Screen.height); }
  }
}

public class UIProgressBar : MonoBehaviour
{
  float mValue = 1f;

  public float value
  {
    get { return mValue; }
    set { mValue = Math.Clamp(value, 0f, 1f); }
  }
}

/// The input camera: whoever plays the pointer sets the object under it (the drop surface).
public class UICamera : MonoBehaviour
{
  public static GameObject hoveredObject;
}

/// Relays the input messages sent to its object to the delegates.
public class UIEventListener : MonoBehaviour
{
  public delegate void VoidDelegate(GameObject go);

  public VoidDelegate onClick;
  public VoidDelegate onDoubleClick;

  void OnClick() { if (onClick != null) onClick(gameObject); }
  void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }

  public static UIEventListener Get(GameObject go)
  {
    var listener = go.GetComponent<UIEventListener>();
    if (listener == null)
      listener = go.AddComponent<UIEventListener>();
    return listener;
  }
}

/// Dragged by the messages OnDragStart, OnDrag(delta) and OnDragEnd; with cloneOnDrag a copy is dragged
/// and the original stays. The drop surface is UICamera.hoveredObject.
public class UIDragDropItem : MonoBehaviour
{
  public bool cloneOnDrag;
  UIDragDropItem dragged;

  protected virtual void OnDragStart()
  {
    if (!enabled || dragged != null)
      return;
    var item = this;
    if (cloneOnDrag)
    {
      var clone = Object.Instantiate(gameObject);
      clone.transform.parent = transform.parent;
      clone.transform.localPosition = transform.localPosition;
      clone.transform.localRotation = transform.localRotation;
      clone.transform.localScale = transform.localScale;
      item = clone.GetComponent<UIDragDropItem>();
    }
    dragged = item;
    item.OnDragDropStart();
  }

  protected virtual void OnDrag(Vector2 delta)
  {
    if (dragged != null)
      dragged.OnDragDropMove(new Vector3(delta.x, delta.y, 0));
  }

  protected virtual void OnDragEnd()
  {
    if (dragged == null)
      return;
    var item = dragged;
    dragged = null;
    item.OnDragDropRelease(UICamera.hoveredObject);
  }

  protected virtual void OnDragDropStart() {}

  protected virtual void OnDragDropMove(Vector3 delta)
  {
    transform.localPosition += delta;
  }

  /// A dragged copy is gone once dropped.
  protected virtual void OnDragDropRelease(GameObject surface)
  {
    if (cloneOnDrag && gameObject != null)
      NGUITools.Destroy(gameObject);
  }
}

public class EventDelegate
{
  public delegate void Callback();

  Callback callback;

  public EventDelegate(Callback call) { callback = call; }

  public void Execute()
  {
    if (callback != null)
      callback();
  }

  public static void Set(List<EventDelegate> list, Callback callback)
  {
    list.Clear();
    list.Add(new EventDelegate(callback));
  }

  /// Runs a copy of the list, so a callback may change it.
  public static void Execute(List<EventDelegate> list)
  {
    foreach (var d in list.ToArray())
      d.Execute();
  }
}

/// Moves its factor from 0 to 1 (or back) over duration seconds of Time.deltaTime in Update, applies the eased
/// value, and on reaching the end disables itself and runs onFinished.
public abstract class UITweener : MonoBehaviour
{
  public enum Method { Linear, EaseIn, EaseOut, EaseInOut }

  public Method method = Method.Linear;
  public float duration = 1f;
  public List<EventDelegate> onFinished = new List<EventDelegate>();
  bool forward = true;
  float factor;

  protected void Update()
  {
    factor += (forward ? 1f : -1f) * (duration > 0f ? Time.deltaTime / duration : 1f);
    if (forward ? factor >= 1f : factor <= 0f)
    {
      factor = forward ? 1f : 0f;
      Sample(factor);
      enabled = false;
      EventDelegate.Execute(onFinished);
    }
    else
      Sample(factor);
  }

  void Sample(float f)
  {
    const float PI = MathF.PI;
    if (method == Method.EaseIn)
      f = 1f - MathF.Sin(0.5f * PI * (1f - f));
    else if (method == Method.EaseOut)
      f = MathF.Sin(0.5f * PI * f);
    else if (method == Method.EaseInOut)
      f = f - MathF.Sin(f * 2f * PI) / (2f * PI);
    OnUpdate(f);
  }

  protected abstract void OnUpdate(float f);

  public void SetOnFinished(EventDelegate.Callback del)
  {
    EventDelegate.Set(onFinished, del);
  }

  public void ResetToBeginning()
  {
    factor = forward ? 0f : 1f;
    Sample(factor);
  }

  public void PlayForward()
  {
    forward = true;
    enabled = true;
  }

  /// The tween on go (added if missing), restarted from its beginning.
  protected static T Begin<T>(GameObject go, float duration) where T : UITweener
  {
    T comp = go.GetComponent<T>();
    if (comp == null)
      comp = go.AddComponent<T>();
    comp.duration = duration;
    comp.forward = true;
    comp.factor = 0f;
    comp.onFinished.Clear();
    comp.enabled = true;
    return comp;
  }
}

/// Fades the widget or panel on its object (or the first one below it).
public class TweenAlpha : UITweener
{
  public float from = 1f;
  public float to = 1f;

  public float value
  {
    get { var r = GetComponentInChildren<UIRect>(); return r != null ? r.alpha : 1f; }
    set { var r = GetComponentInChildren<UIRect>(); if (r != null) r.alpha = value; }
  }

  protected override void OnUpdate(float f) { value = from + (to - from) * f; }

  public static TweenAlpha Begin(GameObject go, float duration, float alpha)
  {
    var comp = Begin<TweenAlpha>(go, duration);
    comp.from = comp.value;
    comp.to = alpha;
    return comp;
  }
}

/// Moves localPosition.
public class TweenPosition : UITweener
{
  public Vector3 from;
  public Vector3 to;

  public Vector3 value
  {
    get { return transform.localPosition; }
    set { transform.localPosition = value; }
  }

  protected override void OnUpdate(float f) { value = from * (1f - f) + to * f; }

  public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
  {
    var comp = Begin<TweenPosition>(go, duration);
    comp.from = comp.value;
    comp.to = pos;
    return comp;
  }
}

/// Scales localScale.
public class TweenScale : UITweener
{
  public Vector3 from = Vector3.one;
  public Vector3 to = Vector3.one;

  public Vector3 value
  {
    get { return transform.localScale; }
    set { transform.localScale = value; }
  }

  protected override void OnUpdate(float f) { value = from * (1f - f) + to * f; }

  public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
  {
    var comp = Begin<TweenScale>(go, duration);
    comp.from = comp.value;
    comp.to = scale;
    return comp;
  }
}

/// Keeps the renderer's material in the given render queue.
public class SetRenderQueue : MonoBehaviour
{
  public int renderQueue = 3000;

  protected virtual void OnRenderObject()
  {
    var ren = GetComponent<Renderer>();
    if (ren != null && ren.material != null)
      ren.material.renderQueue = renderQueue;
  }
}

public static class NGUITools
{
  /// Plays the clip through an AudioSource on the main camera.
  public static AudioSource PlaySound(AudioClip clip)
  {
    var cam = Camera.main;
    if (clip == null || cam == null)
      return null;
    var source = cam.GetComponent<AudioSource>();
    if (source == null)
      source = cam.gameObject.AddComponent<AudioSource>();
    source.clip = clip;
    source.Play();
    return source;
  }

  /// Takes a game object out of its parent at once, then destroys it.
  public static void Destroy(Object obj)
  {
    if (obj == null)
      return;
    var go = obj as GameObject;
    if (go != null)
      go.transform.parent = null;
    Object.Destroy(obj);
  }
}
