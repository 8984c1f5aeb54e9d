/*
 * Checks the analytics calls, the event and error posts to the local stat server, and the error
 * windows raised when outside services fail, each test on a freshly started game. A module
 * initializer starts one server for the whole run and points the game at it through an environment
 * variable. Every test shares that server, and its record of received requests keeps growing, so
 * tests either match a request by its content or count matching requests before acting. ErrorText
 * steps one frame so that a requested error window exists before its texts are read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // Statistics and outside services on a started game; the stat and log server is the stand-in
    // on 127.0.0.1, set as the game's address before anything reads Settings.
    [Collection("Engine")]
    public class StatsTests
    {
        static StatServer.Server server;

        /// <summary>
        /// Runs when the test assembly loads, so the server is listening and the variable is set
        /// before any test starts a game.
        /// </summary>
        [ModuleInitializer]
        internal static void StartStatServer()
        {
            server = new StatServer.Server();
            Environment.SetEnvironmentVariable(StatServerAddress.ENV, server.url);
        }

        static StatServer.Request WaitFor(string path, string body_part)
        {
            // Polls up to 400 times, 100 ms apart, giving a request posted in the background about
            // 40 seconds to arrive; returning null on timeout lets the caller's Assert.NotNull
            // fail.
            for (int i = 0; i < 400; i++)
            {
                foreach (var r in server.Received())
                    if (r.path == path && r.body.Contains(body_part))
                        return r;
                Thread.Sleep(100);
            }
            return null;
        }

        static string ErrorText()
        {
            // One step lets a window requested through UI open so Find can return it; the result
            // joins title and text with a colon, e.g. "Error: Failed to join community".
            Engine.Step();
            var w = UI.Find<ErrorMessageUI>();
            return w.title + ": " + w.text;
        }

        [Fact]
        public void GaSendsScreenAndSessions()
        {
            AndroidJavaClass.calls.Clear();
            var g = StartGame();
            Assert.Contains(AndroidJavaClass.calls, c => c.EndsWith(".init(YOUR_GA_TRACKING_ID_DEV, 1800, False)"));
            Assert.Contains(AndroidJavaClass.calls, c => c.EndsWith(".trackScreen(Town)"));

            // A resume more than 30 minutes after the last session starts session 6.
            var now = (uint)G.time_stamp;
            // The asserts below expect level 7 in dimension 1, and the five loaded sessions plus
            // this one, 6, in dimension 3.
            GAStats.LoadSessionData(new DataPlayer { level = 7, reg_time = now - 200000, last_session_stamp = now - 2000, total_sessions = 5 });
            g.gameObject.SendMessage("OnApplicationPause", false);
            Assert.Contains(AndroidJavaClass.calls, c => c.EndsWith(".setCustomDimensionValue(1, 7)"));
            Assert.Contains(AndroidJavaClass.calls, c => c.EndsWith(".setCustomDimensionValue(2, 2)"));
            Assert.Contains(AndroidJavaClass.calls, c => c.EndsWith(".setCustomDimensionValue(3, 6)"));
        }

        [Fact]
        public void ServerStatsPostsEventsToStatServer()
        {
            StartGame();
            G.server_stats.AddEvent(424242, 1, 2);
            var r = WaitFor("/rpggp/stat.php", "{\"id\":\"424242\",\"stamp\":\"");
            Assert.NotNull(r);
            // Both arguments follow the id and stamp inside the JSON, and an ampersand follows the
            // closing brace.
            Assert.Contains("\"arg1\":\"1\",\"arg2\":\"2\"}&", r.body);
            Assert.StartsWith("?plr_id=" + G.PLAYER_ID + "&stamp=", r.query);
        }

        [Fact]
        public void OfferwallRefusesWithoutTicket()
        {
            StartGame();
            G.RPC_TICKET = "";
            TapjoyOfferwall.TryInit();
            Assert.False(TapjoyOfferwall.inited);
            TapjoyOfferwall.Show();
            Assert.Equal("Error: Failed to load the Offerwall. Please try again later.", ErrorText());
        }

        [Fact]
        public void VkJoinReportsNotLoggedIn()
        {
            StartGame();
            SocNetResult? login = null;
            new VkGroupJoinHandler(r => login = r).JoinCommunity(Settings.VK_COMMUNITY_URL, Settings.VK_COMMUNITY_PAGE_ID, "community");
            Assert.Equal("Error: Failed to join community", ErrorText());
            Assert.Null(login);
        }

        [Theory]
        [InlineData("Timeout error", "Could not load assets. Check network connection and try again.", true)]
        [InlineData("curl: couldn't connect to host", "Could not load assets. Check network connection and try again.", true)]
        [InlineData("failed to write /tmp/x", "Could not write downloaded file. Check if there's enough storage available on device and try again.", false)]
        [InlineData("No such asset a.png in bundle b", "Unknown error. Please try again.", false)]
        [InlineData("No such asset a.png", "Unknown error. Please try again.", false)]
        public void DlcErrorShowsItsMessage(string err, string text, bool logged)
        {
            StartGame();
            // Counts the error posts already received, since the server keeps the requests of
            // earlier tests.
            int logs = server.Received().FindAll(r => r.path == "/rpggp/cerr.php").Count;
            DLCErrorMessage.Show(err);
            Assert.Equal("Error: " + text, ErrorText());
            if (logged)
            {
                // Waits up to 10 seconds, 100 tries of 100 ms, for the count to grow; the rows
                // with logged false are not checked for a post.
                for (int i = 0; i < 100 && server.Received().FindAll(r => r.path == "/rpggp/cerr.php").Count == logs; i++)
                    Thread.Sleep(100);
                // %3A and + are the form encoding of a colon and a space.
                Assert.Contains(server.Received(), r => r.path == "/rpggp/cerr.php" && r.body.Contains("msg=err%3Aload+assets"));
            }
        }
    }
}
