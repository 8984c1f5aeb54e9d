/*
 * Sends analytics events and a level user property through one Amplitude instance set up on first
 * use. Each public path checks Settings.USE_AMPLITUDE before calling Instance, so with the setting
 * off the API key is never read and init never runs.
 */
using AmplitudeNS;

namespace game
{
    /// <summary>
    /// Amplitude analytics: events and the player's properties, sent only when Settings.USE_AMPLITUDE
    /// is on.
    /// </summary>
    public static class AmpStats
    {
        static bool inited;

        static Amplitude Instance()
        {
            if (!inited)
            {
                Amplitude.Instance.init(Settings.AMPLITUDE_API_KEY);
                inited = true;
            }
            return Amplitude.Instance;
        }

        public static void Event(string evt)
        {
            Event(evt, null);
        }

        public static void Event(string evt, StatArgs args)
        {
            if (!Settings.USE_AMPLITUDE)
                return;
            Instance().logEvent(evt, args);
        }

        public static void UpdatePlayerInfo()
        {
            if (!Settings.USE_AMPLITUDE)
                return;
            var props = new StatArgs();
            // G.self.player must be loaded before this runs.
            props.Add("level", G.self.player.xp.level);
            Instance().setUserProperties(props);
        }
    }
}
