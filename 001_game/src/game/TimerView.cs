/*
 * Updates a UILabel each frame from a time value returned by the callback set in Init. The value
 * is shown as a timer, a date or the raw number. When fmt_pattern is set, the text is placed
 * through it with String.Format. Timer and raw labels are rewritten only when the value changes,
 * and date labels only when it drops enough.
 */
using System;
using FullInspector;
using UnityEngine;

namespace game {
    public class TimerView : MonoBehaviour {
        public static readonly uint DATE_THRESHOLD_SEC = 60; // 1 minute

        public enum Format {
            Timer,
            Date,
            Raw,
        };

        UILabel label_;
        UILabel label { get {
            if (label_==null)
                label_=gameObject.GetComponent<UILabel>();
            return label_;
        } set { label_=value; } }
        public string fmt_pattern;

        public delegate uint GetTimeFunc(GameObject self);
        GetTimeFunc get_time;
        /// <summary>
        /// Starts at the largest uint, so the first Update differs from ordinary values and writes
        /// the label.
        /// </summary>
        uint prev_time=~0u;

        public Format format;

        public void Init(GetTimeFunc func, uint initial_val = ~0u) {
            // Clearing the cached label makes the getter look up the UILabel again.
            label=null;
            get_time=func;
            prev_time=initial_val;
        }

        void Update() {
            if (get_time==null)
                return;

            var t=get_time(gameObject);
            var text=String.Empty;
            if (format==Format.Timer) {
                if (t==prev_time)
                    return;
                text=fmt.FmtTimer(t);
            } else if (format==Format.Raw) {
                if(t==prev_time)
                    return;
                text=t.ToString();
            } else if (format==Format.Date) {
                // Example: with 1000 last shown, 950 is skipped (1010 > 1000), while 940 or less
                // updates the label; any rise is also skipped.
                if(t+DATE_THRESHOLD_SEC>prev_time) // do not change date with minimum cost
                    return;
                text=fmt.FmtDate(t);
            }

            if (fmt_pattern==null)
                label.text=text;
            else
                label.text=String.Format(fmt_pattern, text);

            prev_time=t;
        }
    }
}
