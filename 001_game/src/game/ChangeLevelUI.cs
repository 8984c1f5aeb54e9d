/*
 * Shows the travel-progress window between two dungeon locations. It fades the panel in and gives
 * the step positions to a ChangeLevelView, which animates the player marker. It then polls that
 * view each frame, and once the animation is done and closing is allowed, it fades out, closes
 * itself and opens StartLevelUI. Start reads from_location, to_location and may_close, so these
 * public fields must be set before it runs.
 */
using System;
using S;
using UnityEngine;

namespace game
{
    public class ChangeLevelUI : UIWindow<ChangeLevelUI> 
    {
        new public static readonly string[] PREFABS = new string[]
        {
            "level_progress_window",
            "location_banners"
        };

        private ChangeLevelView lv;
        public static readonly float TWEEN_TIME = 0.5f;
        public uint from_location;
        public uint to_location;
        public bool may_close;
        private bool fading;

        new private void Start()
        {
            this.lv = new ChangeLevelView(gameObject);
            // With neither location set, a fixed five-step bar moving from step 2 to step 3 is
            // shown, and closing is allowed.
            if (from_location == 0 && to_location == 0)
            {
                lv.Init(5, 3, 2, "Level 3");
                may_close = true;
            }
            else
            {
                BaseDungeon dungeon = WorldNavigator.FindDungeonForLocation(to_location);
                var locations = dungeon.GetLevels();

                int src_index = locations.IndexOf(from_location);
                int dst_index = locations.IndexOf(to_location);

                // An origin that is not among the dungeon levels puts the marker one step before
                // the target.
                if (src_index < 0)
                    src_index = dst_index - 1;

                // Level indexes are zero-based but Init takes one-based steps, so index 1 to index
                // 2 becomes step 2 to step 3.
                lv.Init(locations.Count,dst_index + 1, src_index + 1, G.conf.Get<ProtoLocation>(to_location).name, dungeon.GetBannerSprite());
            }

            GetComponent<UIPanel>().alpha = 0;
            TweenAlpha tween = TweenAlpha.Begin(this.gameObject, TWEEN_TIME, 1);
            tween.method = UITweener.Method.EaseOut;
            // The marker animation only starts once the fade-in has finished.
            tween.SetOnFinished(lv.Start);
        }

        private void StartView()
        {
            this.lv.Start();
        }

        new private void Update()
        {
            bool finished = lv.Update();
            // fading stops the fade-out from being restarted on every later frame while it runs.
            if (!fading)
            {
                if (finished && may_close)
                    FadeOutAndClose();
            }
        }
       
        private void FadeOutAndClose()
        {
            fading = true;
            TweenAlpha tween = TweenAlpha.Begin(this.gameObject, TWEEN_TIME, 0);
            tween.method = UITweener.Method.EaseOut;
            tween.SetOnFinished(DoClose);
        }

        private void DoClose()
        {
            UI.Close(this);
            UI.Open<StartLevelUI>();
        }
        
        public override void OnRelease()
        {
            base.OnRelease();
            lv.Destroy();
        }
    }
}
