/*
 * Shows a ban notice that keeps coming back. Show opens it only when none is already open.
 * OnRelease starts a coroutine that calls Show again one frame later, so releasing the window
 * reopens it. Start marks the window exclusive and places its panel 1000 above the current depth
 * counter.
 */
using UnityEngine;
using temp;
using System.Collections;

namespace game {
    public class BannedMessageUI : UIWindow<BannedMessageUI> {
        public static readonly string[] PREFABS = new string[] { "banned_window" };

        void Start() {
            UI.MarkExclusive(this);
            GetComponent<UIPanel>().depth = UI.depth_counter + 1000;
            GetChild("txt_title").SetText(L.T("You are banned"));
            GetChild("txt_description").SetText(L.T("Your account has been blocked for utilizing outside software or hardware to alter your game state."));
            GetChild("txt_mail").SetText(L.T("If you think there has been a mistake, please contact us via email: {0}", Settings.SUPPORT_EMAIL));
        }

        public static void Show() {
            if (UI.Find<BannedMessageUI>() == null) {
                UI.Open<BannedMessageUI>();
            }
        }

        static IEnumerator ShowAgain() {
            // Waits one frame, then goes through Show, which opens a new window only if Find
            // returns none.
            yield return null;
            Show();
        }

        public override void OnRelease() {
            base.OnRelease();
            G.self.StartCoroutine(ShowAgain());
        }
    } // class BannedMessageUI
} // namespace game
