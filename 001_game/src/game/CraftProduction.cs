// A craft production: its job slots (some locked until bought), the running jobs and the upgrade
// of the production itself, which takes the place of the jobs while it runs.
using System.Collections.Generic;

namespace game
{
    public class CraftProduction
    {
        /// <summary>
        /// Slots the production can ever have.
        /// </summary>
        public int MAX_SLOTS;
        /// <summary>
        /// Slots unlocked so far.
        /// </summary>
        public int TOTAL_SLOTS;
        public List<CraftJob> jobs = new List<CraftJob>();
        public List<CraftJob> upgrade = new List<CraftJob>();

        public bool is_upgrading
        {
            get { return upgrade.Count > 0; }
        }

        /// <summary>
        /// Locked slots that can still be bought.
        /// </summary>
        public int UpgradeSlotsCount()
        {
            return MAX_SLOTS - TOTAL_SLOTS;
        }

        /// <summary>
        /// Finishes the upgrade job at once.
        /// </summary>
        public void BoostUpgrade(CraftJob j)
        {
            j.seconds_left = 0;
        }
    }
}
