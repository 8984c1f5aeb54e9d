// G's part for statistics and outside services: analytics start with the game, the stat server
// gets the game's events, errors go to the log server.
using System.Collections.Generic;
using System.Net.Http;
using UnityEngine;

namespace game
{
    public partial class G
    {
        /// <summary>
        /// The game server's session ticket; empty while not signed in to the game server.
        /// </summary>
        public static string RPC_TICKET = string.Empty;
        public static ServerStats server_stats;
        static readonly HttpClient http = new HttpClient();

        public SocNet socnet = new SocNet();

        /// <summary>
        /// One stat-server client a process (its file stays open while the process runs; its
        /// threads do not keep the process alive); the player id is given to it (so it posts) only
        /// when the stat server's address is set.
        /// </summary>
        partial void StartStats()
        {
            GAStats.Init();
            GAStats.LoadSessionData(data.world.player);
            FBStats.TrackSession();
            if (server_stats == null)
            {
                server_stats = new ServerStats();
                server_stats.Init();
            }
            if (Settings.URL_STAT.Length > 0)
                server_stats.SetPlayerId(PLAYER_ID);
        }

        /// <summary>
        /// The offerwall starts as soon as Tapjoy is connected and the player has a ticket.
        /// </summary>
        partial void UpdateStats()
        {
            TapjoyOfferwall.TryInit();
        }

        void OnApplicationPause(bool paused)
        {
            if (paused)
            {
                GAStats.OnPause();
                server_stats.OnPause();
            }
            else
            {
                GAStats.OnResume();
                server_stats.OnResume();
            }
        }

        /// <summary>
        /// Posts msg to the log server (Settings.URL_LOG_ERR) without waiting for the answer.
        /// </summary>
        public static void LogRemote(string msg)
        {
            Debug.Log("remote log: " + msg);
            if (Settings.URL_LOG_ERR.Length == 0)
                return;
            http.PostAsync(Settings.URL_LOG_ERR, new FormUrlEncodedContent(new Dictionary<string, string> {
                { "plr_id", PLAYER_ID.ToString() }, { "msg", msg } }));
        }

        /// <summary>
        /// Asks the game server for pending items (e.g. offerwall rewards). The game server
        /// (Settings.RPC_GATEWAY) is not served in this build, so there is no session to ask with.
        /// </summary>
        public void RequestPendings()
        {
            Debug.Log("no game server: pending items not requested");
        }
    }
}
