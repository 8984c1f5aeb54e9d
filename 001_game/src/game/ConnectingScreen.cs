/*
 * Keeps a single "Connecting..." overlay open while any caller needs it, using a static count of
 * Push calls not yet matched by Pop. The screen opens on the first Push and closes when the count
 * returns to zero. AttachToWindow can tie the overlay to another window by copying that window's
 * close button, which then closes both windows.
 */
using S;
using UnityEngine;

namespace game
{
    public class ConnectingScreen : UIWindow<ConnectingScreen>
    {
        new public static readonly string[] PREFABS = new string[]
        {
            "connecting_screen"
        };

        /// <summary>
        /// For example, two Pushes give 2; one Pop leaves the screen open at 1, and the second
        /// closes it at 0.
        /// </summary>
        private static int counter = 0;

        private UIWindowBase attached_window;

        /// <summary>
        /// A positive count with no screen open means it was closed some other way, so the stale
        /// count is dropped before the new Push is counted.
        /// </summary>
        private static void FixForceClosed(bool visible)
        {
            if (counter > 0 && !visible)
                counter = 0;
        }

        /// <summary>
        /// The count never goes below zero, so OnRelease after the Pop that closed the screen
        /// changes nothing.
        /// </summary>
        private static void DecCounter()
        {
            if (counter > 0)
                counter--;
        }

        public static ConnectingScreen Push()
        {
            var s = UI.Find<ConnectingScreen>();
            var already_opened = s != null;

            FixForceClosed(already_opened);

            counter++;

            if (counter > 0 && !already_opened)
                s = UI.OpenLoaded<ConnectingScreen>();
            return s;
        }

        public static void Pop()
        {
            DecCounter();

            if (counter == 0)
                UI.Close<ConnectingScreen>();
        }

        new private void Awake()
        {
            var panel = gameObject.AddComponentOnce<UIPanel>();
        }

        new private void Start()
        {
            ChildText("txt_loading", L.T("Connecting..."));
        }

        public void AttachToWindow(UIWindowBase w)
        {
            if (w == null)
                return;

            // Without a close_btn the window is still attached and the overlay still marked
            // exclusive, but no close button is added.
            UI.MarkExclusive(this);

            attached_window = w;

            //put close button at origin with absolute position set
            var child = w.gameObject.FindChildRecursive("close_btn");
            if (child == null)
                return;

            // The clone keeps the original button's world position and scale after it is
            // reparented to this screen.
            var btn = CloneTpl(child);
            btn.transform.parent = transform;
            btn.transform.position = child.transform.position;
            btn.transform.localScale = child.transform.localScale;

            MakeButton(btn, CloseSelfAndAttachedWindow);
        }

        private void CloseSelfAndAttachedWindow(GameObject go)
        {
            if (attached_window != null)
                UI.Close(attached_window);
            CloseSelf();
        }

        public override void OnRelease()
        {
            base.OnRelease();

            DecCounter();

        }
    }
}
