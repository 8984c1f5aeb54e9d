/*
 * Shows pooled floating text labels on the UI at a fixed screen point taken from a world position.
 * Create takes a text from the pool and projects the world point once into screen_pos. It then
 * activates only the child label for the style, raises its widget depths above earlier texts, and
 * starts Float. Float runs a two-step tween flow that re-projects screen_pos through the UI camera
 * every frame, then releases the text to the pool. OnRelease stops a flow that is still running,
 * and Purge clears the per-use fields for the next reuse.
 */
using game;
using GoKitLiteEasing;
using UnityEngine;
using Prime31.GoKitLite;

public class FText : EntityRoot, IReleasable, IReusable
{
  private const float APPEAR_TIME = 0.15f;
  private const float DISAPPEAR_TIME = 0.55f;

  public enum State {
    NONE,
    APPEAR,
    DISAPPEAR,
    DEAD,
  }

  public Vector3 screen_pos;

  static int ui_depth = 0;
  public EnumFTextStyle style;
  public State state;
  public UILabel label;
  TweenFlow flow;
  int depth_offset;

  public static void Create(string text, Vector3 pos, EnumFTextStyle style = EnumFTextStyle.INFO, bool above_hud = false, bool force_on_screen=false)
  {
    // nulo em tools
    if (Camera.main == null) return;

    var p = Entity.Reuse<FText>(Assets.R("floating_text"));
    p.style = style;
    // Projected only here, so the label keeps this screen point if the world camera moves later.
    p.screen_pos = G.self.wcamera.camera.WorldToScreenPoint(pos);
    
    p.label = SelectChildLabel(p.transform, style);
    Error.Verify(p.label != null);
    
    p.label.text = text;

    if (force_on_screen)
    {
      // Half the label width, divided by the UI root pixel adjustment and the UI camera size, is
      // the margin, and x is clamped into [prop, Screen.width - prop]. For example, width 200 with
      // both divisors 1 gives prop 100, so a screen x of 40 becomes 100.
      float prop = (p.label.width * 0.5f)/UI.root.pixelSizeAdjustment/UI.camera.orthographicSize;
      if (p.screen_pos.x < prop)
        p.screen_pos = p.screen_pos.X(prop);
      else if (p.screen_pos.x > Screen.width - prop)
        p.screen_pos = p.screen_pos.X(Screen.width - prop);
    }
    
    PushUIForward(p.gameObject);
    
    if(above_hud)
    {
      UI.ChangeParent(p.gameObject, UI.top_layer);
    }
    
    p.Float();
  }

  private void Float()
  {
    // Critical hits hold 0.3 s longer between the appear step and the fade-out.
    float delay = (style == EnumFTextStyle.CRITICAL_HIT) ? 0.3f : 0.0f;
    flow = new TweenFlow()
      .add(0, () => GoKitLite.instance.customAction(transform, APPEAR_TIME, (tfm, t) =>
        {
          // Re-projected each frame, and the local offsets below are applied on top of the
          // projected point.
          transform.position = UI.camera.ScreenToWorldPoint(screen_pos);
          var pos = transform.localPosition;
          // Over the eased-out appear step, y rises from 0 to 10, scale grows from 0.5 to 1.4, and
          // alpha grows from 0.7 to 1.
          pos.y += 10 * t;
          pos.z = 0;
          transform.localPosition = pos;
          transform.localScale = Vector3.one*(0.5f + 0.9f * t);
          label.alpha = 0.7f + t * 0.3f;
        }, 0, Quadratic.EaseOut))
      .add(APPEAR_TIME + delay, () => GoKitLite.instance.customAction(transform, DISAPPEAR_TIME, (tfm, t) =>
        {
          transform.position = UI.camera.ScreenToWorldPoint(screen_pos);
          var pos = transform.localPosition;
          // Starts from the 10 reached above and rises to 30, with scale set to 1 and alpha
          // falling as 1 - t² under ease-in.
          pos.y += 10 + 20 * t;
          pos.z = 0;
          transform.localPosition = pos;
          transform.localScale = Vector3.one;
          label.alpha = 1 - t * t;
        }, 0, Quadratic.EaseIn))
      .setCompletionHandler(() => {
        // With flow cleared here, OnRelease finds no flow to stop if it runs afterwards.
        flow = null;
        Entity.Release(this);
      });
    StartCoroutine(flow.start());
  }

  /// <summary>
  /// Compares every child's name with the style name and activates only matching children. It
  /// returns the UILabel of the last match, or null if none matches.
  /// </summary>
  public static UILabel SelectChildLabel(Transform transform, EnumFTextStyle style)
  {
    UILabel child = null;
    var styleName = GetStyleName(style);
    for (int i = 0; i < transform.childCount; i++)
    {
      Transform tfm = transform.GetChild(i);
      GameObject go = tfm.gameObject;
      if (go.name == styleName)
      {
        child = go.GetComponent<UILabel>();
      }
      go.SetActive(go.name == styleName);
    }
    return child;
  }

  private static string GetStyleName(EnumFTextStyle style)
  {
    switch(style)
    {
      case EnumFTextStyle.INFO:
        return "txt_info";
      case EnumFTextStyle.GOLD:
        return "txt_gold";
      case EnumFTextStyle.COMMON_ITEM:
        return "txt_common_item";
      case EnumFTextStyle.MAGICAL_ITEM:
        return "txt_magical_item";
      case EnumFTextStyle.RARE_ITEM:
        return "txt_rare_item";
      case EnumFTextStyle.SET_ITEM:
        return "txt_set_item";
      case EnumFTextStyle.UNIQUE_ITEM:
        return "txt_unique_item";
      case EnumFTextStyle.HIT:
        return "txt_hit";
      case EnumFTextStyle.CRITICAL_HIT:
        return "txt_critical_hit";
      default:
        return string.Empty;
    }
  }

  private static void PushUIForward(GameObject go)
  {
    ui_depth = (ui_depth + 1) % 100;
    // Adds depth rather than setting it. ui_depth cycles 1…99, 0, so newer texts sit 10 above
    // older ones until it wraps. With depth_counter 50 and ui_depth 3, the offset is 1080.
    // The offset applied on an earlier use of this pooled text is taken back first.
    var ft = go.GetComponent<FText>();
    int offset = UI.depth_counter + 1000 + 10 * ui_depth;
    int delta = offset - ft.depth_offset;
    ft.depth_offset = offset;
    // Shifts each UIWidget visited by the same delta, so the widgets keep their order relative to
    // each other.
    go.ForeachComponentR<UIWidget>(c=>(c as UIWidget).depth += delta);
  }

  //
  public void Purge()
  {
    // depth_offset is left as is, so the next PushUIForward can take back the offset applied
    // before.
    screen_pos = Vector3.zero;
    style = 0;
    state = FText.State.NONE;
    label = null;
    flow = null;
  }

  public override void OnRelease()
  {
    if(flow != null)
    {
      // Stops a flow that is still running when the text is released before the flow finishes.
      flow.stop(true);
    }
    Purge();
  }

}
