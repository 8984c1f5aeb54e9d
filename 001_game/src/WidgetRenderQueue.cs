/*
 * Ties this object's draw order to a UI widget: each render, its queue becomes the widget draw
 * call's queue plus offset.
 */
using UnityEngine;

[AddComponentMenu("Game/WidgetRenderQueue")]
public class WidgetRenderQueue : SetRenderQueue 
{
    public UIWidget target;
    public int offset = -1;
    
    protected override void OnRenderObject()
    {
        if(target!=null && target.drawCall!=null)
        {
            renderQueue = (int)target.drawCall.renderQueue + offset;
        }
        
        base.OnRenderObject();
    }
}
