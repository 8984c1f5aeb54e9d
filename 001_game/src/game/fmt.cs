// Number and time formats of the game's labels.
namespace game
{
    public static class fmt
    {
        /// <summary>
        /// Seconds as m:ss, or h:mm:ss from an hour on.
        /// </summary>
        public static string FmtTimer(uint t)
        {
            uint h = t / 3600, m = t / 60 % 60, s = t % 60;
            return h > 0 ? string.Format("{0}:{1:00}:{2:00}", h, m, s) : string.Format("{0}:{1:00}", m, s);
        }

        /// <summary>
        /// Seconds to the minute: "2d 3h", "3h 15m", "15m".
        /// </summary>
        public static string FmtDate(uint t)
        {
            uint d = t / 86400, h = t / 3600 % 24, m = t / 60 % 60;
            if (d > 0)
                return d + "d " + h + "h";
            return h > 0 ? h + "h " + m + "m" : m + "m";
        }

        /// <summary>
        /// The number as is below 10000, else in whole thousands: 12345 is "12K".
        /// </summary>
        public static string FmtKiloAfterMin(uint v)
        {
            return v < 10000 ? v.ToString() : (v / 1000) + "K";
        }
    }
}
