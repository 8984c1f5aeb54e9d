// The game's window manager: builds the UI root, opens windows from their prefabs, keeps them in
// opening order with rising panel depths, and closes them.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace game
{
    public static partial class UI
    {
        public delegate void UIWindowInitializer<T>(T w);

        /// <summary>
        /// Panel depth of the first window; widgets drawn under every window use less.
        /// </summary>
        public const int INITIAL_DEPTH = 10;
        /// <summary>
        /// Depth room each opened window takes for its own panels.
        /// </summary>
        public const int DEPTH_STEP = 10;

        /// <summary>
        /// Depth of the top window; a window drawn above all the others uses more.
        /// </summary>
        public static int depth_counter = INITIAL_DEPTH;
        public static Camera camera;
        public static UIRoot root;
        /// <summary>
        /// Widgets that follow things in the world (health bars), under every window.
        /// </summary>
        public static GameObject location_layer;
        /// <summary>
        /// Above every window: dragged items, floating texts.
        /// </summary>
        public static GameObject top_layer;
        public static bool input_enabled = true;
        public static bool is_dragging;

        static readonly List<UIWindowBase> windows = new List<UIWindowBase>();

        /// <summary>
        /// Builds the UI root with its orthographic camera and layers; windows open under the root.
        /// </summary>
        public static void Init()
        {
            windows.Clear();
            depth_counter = INITIAL_DEPTH;
            var go = new GameObject("ui_root");
            root = go.AddComponent<UIRoot>();
            var cam = new GameObject("camera");
            cam.transform.parent = go.transform;
            camera = cam.AddComponent<Camera>();
            camera.orthographic = true;
            camera.orthographicSize = 1;
            location_layer = new GameObject("location_layer");
            location_layer.transform.parent = go.transform;
            top_layer = new GameObject("top_layer");
            top_layer.transform.parent = go.transform;
        }

        public static T Open<T>() where T : UIWindowBase
        {
            return Open<T>(null);
        }

        /// <summary>
        /// Loads the window's prefabs; the first one is the window. init runs before the window's
        /// Start.
        /// </summary>
        public static T Open<T>(UIWindowInitializer<T> init) where T : UIWindowBase
        {
            var prefabs = (string[])typeof(T).GetField("PREFABS", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
            for (int i = 1; i < prefabs.Length; i++)
                Assets.Get(prefabs[i]);
            windows.RemoveAll(o => o == null);
            var go = Entity.NewGameObject(prefabs[0]);
            ChangeParent(go, root.gameObject);
            var w = go.GetComponent<T>() ?? go.AddComponent<T>();
            depth_counter += DEPTH_STEP;
            w.depth = depth_counter;
            var panel = go.GetComponent<UIPanel>();
            if (panel != null)
                panel.depth = depth_counter;
            windows.Add(w);
            if (init != null)
                init(w);
            return w;
        }

        /// <summary>
        /// Opens a window whose prefabs are already at hand.
        /// </summary>
        public static T OpenLoaded<T>() where T : UIWindowBase
        {
            return Open<T>(null);
        }

        /// <summary>
        /// The open window of type T, or null. A window destroyed by other means is not found.
        /// </summary>
        public static T Find<T>() where T : UIWindowBase
        {
            for (int i = windows.Count - 1; i >= 0; i--)
                if (windows[i] != null && windows[i] is T w)
                    return w;
            return null;
        }

        /// <summary>
        /// Releases the window (OnRelease, OnClosed) and destroys it at the end of the frame.
        /// </summary>
        public static void Close(UIWindowBase w)
        {
            if (w == null || !windows.Remove(w))
                return;
            depth_counter = INITIAL_DEPTH;
            foreach (var o in windows)
                if (o != null && o.depth > depth_counter)
                    depth_counter = o.depth;
            w.Release();
            UnityEngine.Object.Destroy(w.gameObject);
        }

        public static void Close<T>() where T : UIWindowBase
        {
            Close(Find<T>());
        }

        public static void Toggle<T>() where T : UIWindowBase
        {
            var w = Find<T>();
            if (w != null)
                Close(w);
            else
                Open<T>();
        }

        /// <summary>
        /// Until it closes, only this window and windows opened after it take clicks.
        /// </summary>
        public static void MarkExclusive(UIWindowBase w)
        {
            w.exclusive = true;
        }

        /// <summary>
        /// A floater is closed by a tap outside of it.
        /// </summary>
        public static void MarkAsFloater(UIWindowBase w)
        {
            w.floater = true;
        }

        /// <summary>
        /// Whether a click on a button of w is let through.
        /// </summary>
        public static bool AcceptsInput(UIWindowBase w)
        {
            if (!input_enabled)
                return false;
            for (int i = windows.Count - 1; i >= 0 && windows[i] != w; i--)
                if (windows[i] != null && windows[i].exclusive)
                    return false;
            return true;
        }

        public static void ShowError(string title, string text)
        {
            Open<ErrorMessageUI>(w => {
                w.title = title;
                w.text = text;
            });
        }

        /// <summary>
        /// Moves go under parent keeping its local position, rotation and scale, on the parent's
        /// layer.
        /// </summary>
        public static void ChangeParent(GameObject go, GameObject parent)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }

        /// <summary>
        /// Shows the sprite item.sprite of the atlas prefab item.atlas on the UISprite of go.
        /// </summary>
        public static void SetAtlasIcon(GameObject go, ConfAtlasItem item)
        {
            var sprite = go.GetComponent<UISprite>();
            var atlas = Assets.Get(item.atlas);
            sprite.atlas = atlas != null ? atlas.obj.GetComponent<UIAtlas>() : null;
            sprite.spriteName = item.sprite;
        }

        public static void SetAlpha(GameObject go, float a)
        {
            go.ForeachComponentR<UIWidget>(delegate(Component c) {
                (c as UIWidget).alpha = a;
            });
        }

        public static ItemInfoUI FindItemInfo()
        {
            return Find<ItemInfoUI>();
        }

        public static void CloseItemInfo()
        {
            Close<ItemInfoUI>();
        }
    }
}
