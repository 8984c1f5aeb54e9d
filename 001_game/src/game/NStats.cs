namespace game
{
    /// <summary>
    /// The game's own event stats: an event is begun by name, may log a resource amount, and is
    /// committed to the stat server (G.server_stats) as (event id, value, player level). The event
    /// id is the CRC32 of its name.
    /// </summary>
    public static class NStats
    {
        static BitStatsEvent evnt;
        static uint lvl;

        public static void UpdatePlayerInfo()
        {
            lvl = (uint)G.self.player.xp.level;
        }

        public static void EventBegin(string name)
        {
            evnt.reset();
            evnt.evnt = Hash.CRC32(name);
            evnt.lvl = lvl;
        }

        public static void LogResource(EnumStock stock, int amount)
        {
            evnt.item_id = (uint)stock;
            evnt.value = (uint)amount;
        }

        public static void EventCommit()
        {
            if (G.server_stats != null)
                G.server_stats.AddEvent(evnt.evnt, evnt.value, evnt.lvl);
        }

        public static void Event(string name, int value)
        {
            EventBegin(name);
            evnt.value = (uint)value;
            EventCommit();
        }
    }
}
