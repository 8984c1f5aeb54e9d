/*
 * Builds and animates a step-by-step progress bar under a given root object. Init finds the child
 * objects, clones one marker per step from two templates and places the player marker. Start
 * tweens the player toward the target step, Update keeps the bar fill following the tween and
 * reports completion, and the tween's end callback swaps the target marker to its completed look.
 * All horizontal placement goes through LerpX over MIN_X..MAX_X, and the fill is computed from the
 * marker's x, so changing MIN_X, MAX_X or OFFSET_X moves markers and fill together.
 */
using System;
using S;
using UnityEngine;
using System.Collections.Generic;

namespace game
{
    public class ChangeLevelView
    {
        private GameObject r;
        private GameObject player;
        private GameObject new_point_off;
        private GameObject new_point_on;
        private GameObject shining;
        private UISprite progress_bar;
        private float target_progress;
        private float progress;
        private List<GameObject> slots = new List<GameObject>();
        const float TWEEN_TIME = 1.5f;
        private bool finished;
        private Character dummy;
        private Transform dummy_spot;
        private GameObject dummy_cam;
        private TweenPosition tween;
        /// <summary>
        /// With these defaults, fraction 0 is x -200 and fraction 1 is x 200; the player's resting
        /// spot left of the first step is MIN_X - OFFSET_X, which is -233.
        /// </summary>
        public float MIN_X = -200;
        public float MAX_X = 200;
        public float OFFSET_X = 33;

        public ChangeLevelView(GameObject root)
        {
            this.r = root;
        }

        /// <summary>
        /// Steps are one-based; a from_step of 0 matches no slot, so the player stays at its
        /// resting spot left of the first slot.
        /// </summary>
        public void Init(int total_steps, int to_step, int from_step, string name, ConfAtlasItem banner_sprite = null)
        {
            this.finished = false;
            this.progress_bar = r.GetChildRecursive("progress").GetComponent<UISprite>();
            GameObject description = r.FindChild("txt_description");
            if (description != null && name != null)
                description.GetComponent<UILabel>().text = L.T("Travelling to {0}", name);
            GameObject complete = r.GetChildRecursive("level_complete");
            GameObject progress_incomplete = r.GetChildRecursive("level_incomplete");
            complete.SetActive(true);
            progress_incomplete.SetActive(true);
            this.shining = r.GetChildRecursive("blick");

            this.player = r.GetChild("current");     
            this.player.transform.localPosition = this.player.transform.localPosition.X(this.MIN_X - this.OFFSET_X);
            if (banner_sprite != null)
                UI.SetAtlasIcon(r.GetChildRecursive("banner"), banner_sprite);

            if (to_step < 1)
            to_step = 1;
            if (from_step > to_step)
            from_step = to_step;
            if (to_step > total_steps)
            to_step = total_steps;
            bool single_step = total_steps < 2;
            // With fewer than two steps there is no spacing to divide by, so the bar runs from
            // empty to full and the step markers are hidden. The player then tweens from -233 to x
            // 200, and the fill ends at 433/466, about 0.93.
            if (single_step)
            {
                this.progress = 0f;
                this.target_progress = 1f;
            }
            else
            {
                // For example, 5 steps, from step 2 to step 3, gives progress 0.25 and target 0.5.
                this.progress = ((from_step != 0) ? ((float)(from_step - 1) / (float)(total_steps - 1)) : 0f);
                this.target_progress = (float)(to_step - 1) / (float)(total_steps - 1);
            }
            this.progress_bar.fillAmount = this.progress;
            if (single_step)
            {
                shining.SetActive(false);
                complete.SetActive(false);
                progress_incomplete.SetActive(false);
            }
            else
            {
                // Slots from an earlier Init are destroyed so that repeated calls don't stack
                // markers.
                for (int k = 0; k < this.slots.Count; k++)
                {
                    UnityEngine.Object.Destroy(this.slots[k]);
                }
                this.slots.Clear();
                for (int j = 0; j < total_steps; j++)
                {
                    // Steps before the target are cloned from the completed template; the target
                    // and later steps use the incomplete one.
                    GameObject slot = UIWindowBase.CloneTpl(j < to_step - 1 ? complete : progress_incomplete);
                    // Slot j sits at fraction j/(total-1), so with 5 steps slot 2 lands at
                    // LerpX(0.5) = 0.
                    float x = this.LerpX((float)j / (float)(total_steps - 1));
                    slot.transform.localPosition = slot.transform.localPosition.X(x);
                    if (j == to_step - 1)
                    {
                        // The target slot keeps its incomplete look until OnTweenDone hides it and
                        // shows this completed clone at the same x.
                        this.new_point_off = slot;
                        this.new_point_on = UIWindowBase.CloneTpl(complete);
                        new_point_on.SetActive(false);
                        this.new_point_on.transform.localPosition = this.new_point_on.transform.localPosition.X(x);
                        this.shining.transform.localPosition = this.shining.transform.localPosition.X(x);
                    }

                    if (j == from_step - 1)
                    {
                        this.player.transform.localPosition = this.player.transform.localPosition.X(x);
                    }

                    this.slots.Add(slot);
                }
                // The templates were activated above so that their clones start visible; they are
                // hidden only after cloning.
                complete.SetActive(false);
                progress_incomplete.SetActive(false);
                // This overrides the fill set from progress, so the bar starts exactly under the
                // player marker.
                this.progress_bar.fillAmount = this.CalcFillAmount(this.player.transform.localPosition);
            }
        }

        public void Start()
        {
            // Only x changes; a target_progress of 0.5 sends the marker to x 0.
            Vector3 value = this.player.transform.localPosition.X(this.LerpX(this.target_progress));           
            this.tween = TweenPosition.Begin(this.player.gameObject, ChangeLevelView.TWEEN_TIME, value);
            this.tween.method = UITweener.Method.EaseOut;            
            this.tween.SetOnFinished(new EventDelegate.Callback(OnTweenDone));
        }

        public void FinishNow()
        {
            this.tween.value = this.player.transform.localPosition.X(this.LerpX(this.target_progress));
        }

        /// <summary>
        /// The bar spans MIN_X - OFFSET_X to MAX_X + OFFSET_X: x -233 gives 0, x 0 gives 233/466 =
        /// 0.5, and x 233 gives 1.
        /// </summary>
        private float CalcFillAmount(Vector3 pos)
        {
            return (pos.x - this.MIN_X + this.OFFSET_X) / (this.MAX_X - this.MIN_X + 2f * this.OFFSET_X);
        }

        /// <summary>
        /// Called each frame by the owning window; it returns true once the player tween has ended.
        /// </summary>
        public bool Update()
        {
            if (this.tween != null)
            {
                this.progress_bar.fillAmount = this.CalcFillAmount(this.tween.value);
            }
            return this.finished;
        }

        /// <summary>
        /// Marks the view finished and swaps the target's incomplete marker for the completed
        /// clone; the checks cover a single-step bar, where no target marker was made.
        /// </summary>
        private void OnTweenDone()
        {
            this.finished = true;
            if (this.new_point_on)
            {
                this.new_point_on.SetActive(true);
            }
            if (this.new_point_off)
            {
                this.new_point_off.SetActive(false);
            }
        }

        private float LerpX(float t)
        {
            return MIN_X + (MAX_X - MIN_X) * t;
        }

        public void UpdateDummyPos()
        {

        }

        public void Destroy()
        {
           
        }
    }
}
