/*
 * Error dialog whose content comes from fields that callers set on the instance before Start runs:
 * title, text, ok_title, onOk and show_close. Start copies these into the labels and wires the
 * buttons. The close button is shown only when show_close is true, and in that case the window is
 * also marked as a floater. OK calls onOk with the clicked object and then closes. ShowFatalError
 * does not use this window; it raises a native message whose completion quits the application.
 */
using UnityEngine;
using temp;
using System;
using game;

namespace game {
    public class ErrorMessageUI : UIWindow<ErrorMessageUI> {
        public static readonly string[] PREFABS = new string[] { "buy_gems_failed" };

        public string title;
        public string text;
        public string ok_title;
        public UIEventListener.VoidDelegate onOk;
        public bool show_close = true;

        /// <summary>
        /// Quit delegate created on the first ShowFatalError call and reused on later calls.
        /// </summary>
        static Action quit_cb;

        void Start() {
            if (show_close) {
                UI.MarkAsFloater(this);
            }
            UI.MarkExclusive(this);
            GetComponent<UIPanel>().depth = UI.depth_counter + 1000;
            GetChild("txt_title").GetComponent<UILabel>().text = title;
            GetChild("txt_description").GetComponent<UILabel>().text = text;
            if (show_close) {
                GetChild("close_btn").SetActive(true);
                MakeButton("close_btn", CloseSelf);
            } else {
                GetChild("close_btn").SetActive(false);
            }

            // A null or empty ok_title falls back to the localized "Ok".
            if (!string.IsNullOrEmpty(ok_title)) {
                GetChild("txt_ok_btn").GetComponent<UILabel>().text = ok_title;
            } else {
                GetChild("txt_ok_btn").GetComponent<UILabel>().text = L.T("Ok");
            }

            MakeButton("ok_btn", OnOK);
        }

        void OnOK(GameObject wnd) {	
            if (null != onOk) {
                onOk(wnd);
            }
            // Closing comes after onOk, so the callback runs while the window is still open; if
            // onOk throws, the window stays open.
            CloseSelf();
        }

        public static void ShowFatalError() {
            MobileNativeMessage msg = new MobileNativeMessage(L.T("Oops..."), L.T("Looks like something went badly wrong. Please restart the game."), L.T("Quit game"));
            msg.OnComplete = quit_cb ?? (quit_cb = delegate() {
                Application.Quit();
            });
        }
    }
} // namespace game
