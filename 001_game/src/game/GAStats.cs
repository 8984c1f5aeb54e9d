/*
 * Forwards analytics calls to a Java plugin class through static JNI calls. Each call is skipped
 * when the class handle is null. Init passes the platform's tracking id, the session interval and
 * the debug flag to the plugin. LoadSessionData copies the stored session stamp and count, sets
 * the level, lifetime and language dimensions, and sets the flag that TrackSession needs before it
 * does anything. OnPause stamps the current time. OnResume counts a new session when more than
 * SESSION_INTERVAL seconds have passed since the stamp, and pushes the session dimension only when
 * the count changed.
 */
using FullInspector;
using UnityEngine;

namespace game
{
    public static class GAStats
    {
        public static readonly uint SESSION_INTERVAL = 30*60; // seconds
        static readonly string PLUGIN_CLASS = "com.lorvonix.utils.gabh.GoogleAnalyticsPlugin";
        /// <summary>
        /// Created once when the class is initialized; every plugin call below checks it for null
        /// first.
        /// </summary>
        static AndroidJavaClass gabh=new AndroidJavaClass(PLUGIN_CLASS);

        static readonly uint SECONDS_PER_DAY = 24*60*60;

        static bool is_debug { get { return false; } }
        /// <summary>
        /// Checks run in the order Amazon, iOS, Google, so the first match wins; any other platform
        /// gets the dev tracking id.
        /// </summary>
        static string GetTrackerId()
        {
            if (Platform.IsAmazon())
                return Settings.GA_TRACKING_ID_AMAZON;
            if (Platform.IsiOS())
                return Settings.GA_TRACKING_ID_IOS;
            if (Platform.IsGoogle())
                return Settings.GA_TRACKING_ID_ANDROID;
            return Settings.GA_TRACKING_ID_DEV;
        }
        static bool CheckGABH()
        {
            if (gabh != null)
                return true;
            return false;
        }

        public static void Init()
        {
            if (gabh != null)
                gabh.CallStatic("init", GetTrackerId(), (int)SESSION_INTERVAL, is_debug);
        }

        public enum CustomDimension
        {
            /// <summary>
            /// Each value is cast to int and sent to the plugin as the dimension index.
            /// </summary>
            LEVEL = 1,
            LIFETIME = 2,
            SESSION = 3,
            SYSTEM_LANGUAGE = 4,
        }

        public static void SetCustomDimensionValue(CustomDimension dimension, uint value)
        {
            SetCustomDimensionValue(dimension, value.ToString());
        }
        public static void SetCustomDimensionValue(CustomDimension dimension, string value)
        {
            if (CheckGABH())
            {
                gabh.CallStatic("setCustomDimensionValue", (int)dimension, value);
            }
        }

        public static void SetScreen(string screen)
        {
            if (CheckGABH())
            {
                    gabh.CallStatic("trackScreen", screen);            
            }
        }

        public static void TrackTiming(string category, string name, long value_ms)
        {
            if (CheckGABH())
            {
                gabh.CallStatic("trackTiming", category, name, value_ms);            
            }
        }

        public static void TrackEvent(string category, string action, string label = "")
        {
            if (CheckGABH())
            {
                gabh.CallStatic("trackEvent", category, action, label);
            }
        }

        public static void TrackPayment(ConfBillingItem item, string order_id)
        {
            if (!CheckGABH())
                return;

            // item.id fills two argument positions, "gems" is passed as a fixed string, and the
            // quantity is always 1.
            gabh.CallStatic("trackPayment", order_id, item.id, item.id, "gems", (long)item.usd_price, 1L);
        }

        // ---- session tracking ----
        public static uint last_session_stamp { get; private set; }
        public static uint total_sessions { get; private set; }
        static bool session_data_loaded=false;

        /// <summary>
        /// Starts at 0, so the first TrackSession after loading pushes the session dimension
        /// whenever total_sessions is non-zero.
        /// </summary>
        static uint last_tracked_session=0; //update custom dim only at session start

        public static void LoadSessionData(DataPlayer dp)
        {
            last_session_stamp=dp.last_session_stamp;
            total_sessions=dp.total_sessions;

            SetCustomDimensionValue(CustomDimension.LEVEL, dp.level);
            // A zero registration time counts as now, which gives a lifetime of 0 days.
            var reg_time = dp.reg_time <= 0 ? (uint)G.time_stamp : dp.reg_time;
            // Whole days since registration; for example, 200000 seconds / 86400 gives 2.
            var lifetime = (uint)((G.time_stamp - reg_time)/SECONDS_PER_DAY);
            SetCustomDimensionValue(CustomDimension.LIFETIME, lifetime);
            SetCustomDimensionValue(CustomDimension.SYSTEM_LANGUAGE, Application.systemLanguage.ToString());

            session_data_loaded=true;
        }

        public static void UpdateSessionStamp()
        {
            last_session_stamp=(uint)G.time_stamp;
        }

        public static void TrackSession()
        {
            // Does nothing until LoadSessionData has run, so counting never starts from unloaded
            // values.
            if (!session_data_loaded)
                return;

            // The stamp is refreshed right after delta is taken, so the next call measures from
            // this moment.
            var delta=(uint)(G.time_stamp-last_session_stamp);
            UpdateSessionStamp();

            // Example: stamped at 1000 and resumed at 3000 gives a delta of 2000 > 1800, which
            // adds a session; a resume at 2500 gives 1500 and the count stays the same.
            if (delta>SESSION_INTERVAL)
                ++total_sessions;
            if (total_sessions!=last_tracked_session)
            {
                SetCustomDimensionValue(CustomDimension.SESSION, total_sessions);
                last_tracked_session=total_sessions;
            }
        }

        public static void OpenGameBillWindow()
        {
            GAStats.TrackEvent("billing", "open_game_win", string.Empty);
        }

        public static void OpenSocBillWindow()
        {
            GAStats.TrackEvent("billing", "open_soc_win", string.Empty);
        }

        public static void CloseSocBillWindow()
        {
            GAStats.TrackEvent("billing", "close_soc_win", string.Empty);
        }

        public static void OnPause()
        {
            // Stamping on pause means that the delta in TrackSession measures the time spent away.
            UpdateSessionStamp();
        }
        public static void OnResume()
        {
            TrackSession();
        }
    }
}
