/*
 * Turns a UISprite's fill amount into a progress bar. Changes either animate over half a second
 * with a quadratic ease-out or apply at once. A new animated call first stops any running tween,
 * then animates from the current fill, so quick updates do not overlap.
 */
using UnityEngine;
using Prime31.GoKitLite;

namespace game
{
    public class SmoothProgressBar
    {
        UISprite progress_bar;
        private GoKitLite.Tween t;
        bool is_tweening;

        public SmoothProgressBar(GameObject root)
        {
            progress_bar = root.GetComponent<UISprite>();
            Error.Verify(progress_bar != null);
            // The bar starts empty, with no animation.
            SetProgress(0.0f, false);
        }

        public GameObject GetLayout()
        {
            return progress_bar.gameObject.GetParent();
        }

        public void SetProgress(float progress, bool smooth = true)
        {
            // Values above 1 are clamped to 1; lower values are used as given.
            if (progress > 1.0f) {
                progress = 1.0f;
            }

            var old_progress = progress_bar.fillAmount;
            if (smooth) {
                var duration = 0.5f;
                if (is_tweening && t != null) {
                    GoKitLite.instance.stopTween(t.id, true);
                }
                is_tweening = true;
                t = GoKitLite.instance.customAction(progress_bar.transform, duration,
                                    (tfm, dt) => {                
                    // dt goes up to 1 during the tween; for example, with old 0.2, target 0.8 and
                    // dt 0.5, the fill is 0.5.
                    progress_bar.fillAmount =  old_progress + (progress - old_progress) * dt;
                    if (dt >= 1.0f) {
                        is_tweening = false;
                    }
                }, 0.0f, GoKitLiteEasing.Quadratic.EaseOut);
            } else {
                progress_bar.fillAmount = progress;
            }
        }
    }
} // namespace game
