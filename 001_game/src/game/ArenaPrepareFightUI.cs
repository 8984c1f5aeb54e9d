// Screen before an arena fight: an intro, then a countdown of steps; it closes itself at the end.
using System.Collections;
using UnityEngine;

namespace game
{
    public class ArenaPrepareFightUI : UIWindow<ArenaPrepareFightUI>
    {
        public static readonly new string[] PREFABS = new string[] { "arena_prepare_fight" };

        public float intro_duration_sec;
        public int steps;
        public float countdown_duration_sec;

        IEnumerator Start()
        {
            var label = GetChild("txt_countdown");
            label.SetActive(false);
            yield return new WaitForSeconds(intro_duration_sec);
            label.SetActive(true);
            for (int i = steps; i > 0; i--)
            {
                label.SetText(i.ToString());
                yield return new WaitForSeconds(countdown_duration_sec / steps);
            }
            CloseSelf();
        }
    }
}
