/*
 * Holds build-wide configuration as static readonly fields: version identifiers, server and
 * content addresses, feature switches, service keys and gameplay limits. Unlike const values,
 * these are read at run time rather than copied into calling code. The three stat URLs are
 * computed when the type first initializes.
 */
using UnityEngine;

namespace game
{
    /// <summary>
    /// A plain class with only static members, so it can still be instantiated; AdjustEvent below
    /// is declared static and cannot.
    /// </summary>
    public class Settings {

        /// <summary>
        /// VERSION and VERSION_CODE are independent fields; nothing derives one from the other, so
        /// a release must update both.
        /// </summary>
        public static readonly string VERSION = "1.37.11";
        public static readonly uint VERSION_CODE =	1003711;
        public static readonly string GAME_HTTP_ROOT = "";
        public static readonly string HTTP_EXT_CONFIG_ROOT = "http://server.example/rpggp/ext_config/";
        public static readonly string DLC_HTTP_ROOT = "http://static.server.example/rpggp/dlc/";
        /// <summary>
        /// These switches are not compile-time constants, so code guarded by them is still compiled
        /// and must build with either value.
        /// </summary>
        public static readonly bool USE_SERVER = true;
        public static readonly bool USE_OBJ_POOL = true;
        public static readonly bool USE_SOCNET = true;
        public static readonly bool USE_TIME_SYNC = true;
        public static readonly bool USE_LZ4_CONFIGS = true;
        public static readonly bool USE_SERVER_STATE = false;

        public static readonly bool SKIP_TUTORIAL = false;
        public static readonly bool USE_ASSETS_FROM_EDITOR = false;
        public static readonly string RPC_GATEWAY = "https://server.example/gateway";
        /// <summary>
        /// These three call StatServerAddress.Url during Settings type initialization, so an
        /// exception there surfaces as a TypeInitializationException on first use of any Settings
        /// member.
        /// </summary>
        public static readonly string URL_LOG_ERR = StatServerAddress.Url("http://server.example/rpggp/cerr.php");
        /// <summary>
        /// ServerStats copies this when constructed and appends
        /// "?plr_id=...&amp;stamp=...&amp;sig=..." to it, so it must not contain its own query
        /// string.
        /// </summary>
        public static readonly string URL_STAT = StatServerAddress.Url("http://server.example/rpggp/stat.php");
        public static readonly string URL_LOG_INFO = StatServerAddress.Url("http://server.example/rpggp/log_info.php");
        public static readonly string URL_FUPLOAD = "/server/www/fupload.php";
        /// <summary>
        /// ServerStats._createSig appends this after the player id and stamp before hashing with
        /// MD5, so the stats server must hold the same value for signatures to match.
        /// </summary>
        public static readonly string SERVER_STAT_PASS = "YOUR_STAT_SERVER_PASSWORD";
        public static readonly string CHAT_WS = "wss://server.example/chat";
        public static readonly string TIME_SERVER = "https://server.example";
        public static readonly string TUTORIAL_LOCATION = "@location/fields/00_tutorial/start";
        public static readonly string START_LOCATION = "@location/town";
        public static readonly string INITIAL_DATA_METHOD = "MakeDefault";
        public static readonly string BUILD_CLIENT_OPTS = "None";
        public static readonly string DATA_FILE = "game.dat";
        public static readonly string LANG_FILE = "lang.dat";
        public static readonly string LANG_COUNT_FILE = "count_lang.dat";
        public static readonly bool BOT_AUTOSTART = false;
        public static readonly bool BOT_TEST_MODE = false;
        public static readonly string BOT_SCRIPT = "@script/bot_ai_v2";
        public static readonly bool RUN_IN_BACKGROUND = false;
        public static readonly bool ADJUST_SANDBOX = false;
        public static readonly bool FIT_CAMERA = true;
        public static readonly bool IS_AMAZON_BUILD = false;
        public static readonly bool USE_AMPLITUDE = false;
        public static readonly string FACEBOOK_COMMUNITY_URL_RU = "https://www.facebook.com/pages/example-community-ru/000000000000000";
        public static readonly string FACEBOOK_COMMUNITY_URL_EN = "https://www.facebook.com/example-community-en-0000000000000000";
        public static readonly string VK_COMMUNITY_URL = "https://vk.com/example_community";
        public static readonly string VK_COMMUNITY_PAGE_ID = "YOUR_VK_PAGE_ID";
        public static readonly string STORE_URL = "https://play.google.com/store/apps/details?id=com.example.rpgapp";
        public static readonly string SUPPORT_EMAIL = "support@server.example";
        public static readonly string FORCE_AES_SEKRET = "";
        public static readonly float ATTACK_DIST_THRESHOLD = 0.1f;
        public static readonly float CONTROLLER_RADIUS_MULT = 1.1f;
        public static readonly string AMPLITUDE_API_KEY = "YOUR_AMPLITUDE_API_KEY";
        public static readonly string BITSTATS_API_KEY = "YOUR_STATS_API_KEY";
        public static readonly string ADJUST_APP_TOKEN = "YOUR_ADJUST_APP_TOKEN";
        public static readonly string GA_TRACKING_ID_ANDROID = "YOUR_GA_TRACKING_ID_ANDROID";
        public static readonly string GA_TRACKING_ID_IOS = "YOUR_GA_TRACKING_ID_IOS";
        public static readonly string GA_TRACKING_ID_DEV = "YOUR_GA_TRACKING_ID_DEV";
        public static readonly string GA_TRACKING_ID_AMAZON = "YOUR_GA_TRACKING_ID_AMAZON";
        public static readonly string UNITY_CRASH_REPORT_ID = "YOUR_CRASH_REPORT_ID";
        public static readonly string BOT_LOG_DIR = "/Users/user/dev/rpg/teamcity//server/var/bot";
        /// <summary>
        /// Comma-separated with no spaces; splitting on ',' yields four codes: RUB, CAD, USD and
        /// EUR.
        /// </summary>
        public static readonly string EDITOR_BILLING_CURRENCIES_LIST = "RUB,CAD,USD,EUR";
        public static readonly string ADCOLONY_APP_ID = "YOUR_ADCOLONY_APP_ID";
        public static readonly string ADCOLONY_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
        /// <summary>
        /// These are plain int limits; as readonly fields they cannot be used where C# demands
        /// constants, such as case labels or attribute arguments.
        /// </summary>
        public static readonly int PVP_ATTACK_ATTEMPTS_MAX = 5;
        public static readonly int PVP_DEFENCE_ATTEMPTS_MAX = 2;
        public static readonly int PVP_LOG_MAX_ENTRIES = 10;
        public static readonly string MAT_ADVERTISER_ID = "YOUR_MAT_ADVERTISER_ID";
        public static readonly string MAT_CONVERSION_KEY = "YOUR_MAT_CONVERSION_KEY";
    }

    /// <summary>
    /// Groups event token strings apart from Settings; it is a static class, so it has no
    /// instances.
    /// </summary>
    public static class AdjustEvent
    {
        public static readonly string PAYMENT = "YOUR_PAYMENT_EVENT_TOKEN";
        public static readonly string SEND_INSTALL_ID = "YOUR_SEND_INSTALL_ID_EVENT_TOKEN";
        public static readonly string TUTORIAL_COMPLETE = "YOUR_TUTORIAL_COMPLETE_EVENT_TOKEN";
        public static readonly string FIRST_TIME_IN_TOWN = "YOUR_FIRST_TIME_IN_TOWN_EVENT_TOKEN";
    }
}
