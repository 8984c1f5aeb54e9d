// Booster list inside the equipment window: shows how many boosters the character holds.
using UnityEngine;

namespace game
{
    /// <summary>
    /// Shows the character's booster count in the panel's txt_count label, rewriting it only when
    /// the count changes; Destruct hides the panel.
    /// </summary>
    public class EmbededBoosterPanel
    {
        readonly GameObject panel;
        readonly Character player;
        /// <summary>
        /// Starts at -1, which no count can equal, so the first Update always writes the label.
        /// </summary>
        int shown = -1;

        public EmbededBoosterPanel(GameObject panel, Character player)
        {
            this.panel = panel;
            this.player = player;
        }

        public void Update()
        {
            var n = player.boosters.boosters.Count;
            if (n == shown)
                return;
            shown = n;
            panel.GetChild("txt_count").SetText(n.ToString());
        }

        public void Destruct()
        {
            panel.SetActive(false);
        }
    }
}
