using System;
using System.Collections.Generic;
using UnityEngine;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("tests")]

namespace game
{
    /// <summary>
    /// An event queued for the game's stat server; its fields are sent as one JSON object.
    /// </summary>
    public interface IStatsEvent
    {
        Dictionary<string, string> getFields();
    }

    /// <summary>
    /// Named values sent with an analytics event.
    /// </summary>
    public class StatArgs : Dictionary<string, object>
    {
    }

    /// <summary>
    /// The stats trace in the log.
    /// </summary>
    public static class StatsUtil
    {
        public static void Msg(string msg)
        {
            Debug.Log("[stats] " + msg);
        }

        public static void TraceDict(string title, IDictionary<string, object> dict)
        {
            foreach (var kv in dict)
                Msg(title + ": " + kv.Key + "=" + kv.Value);
        }
    }

    /// <summary>
    /// Where the game's stat and log server is: the environment variable RPG_STAT_SERVER (e.g.
    /// http://127.0.0.1:8123) takes the place of the host in Settings' stat and log addresses.
    /// Without it the addresses are empty and nothing is posted.
    /// </summary>
    public static class StatServerAddress
    {
        public static readonly string ENV = "RPG_STAT_SERVER";

        public static string Url(string url)
        {
            var root = Environment.GetEnvironmentVariable(ENV);
            if (string.IsNullOrEmpty(root))
                return string.Empty;
            return root.TrimEnd('/') + new Uri(url).PathAndQuery;
        }
    }
}
