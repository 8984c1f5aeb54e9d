// The game's asset store: prefabs and atlases by name, loaded from the app's resources, kept
// until unloaded.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace game
{
    public static class Assets
    {
        /// <summary>
        /// Told when a Load ends: null, or the error of the first asset that failed.
        /// </summary>
        public delegate void LoadCb(string err);

        static readonly Dictionary<string, AssetRef> loaded = new Dictionary<string, AssetRef>();

        /// <summary>
        /// The name of an asset shipped with the app; such names are their resource paths.
        /// </summary>
        public static string R(string name)
        {
            return name;
        }

        /// <summary>
        /// The loaded asset, or null while it is not loaded.
        /// </summary>
        public static AssetRef Find(string name)
        {
            AssetRef a;
            if (!loaded.TryGetValue(name, out a))
                return null;
            // An asset destroyed with its scene is no longer loaded.
            if (a.obj == null)
                loaded.Remove(name);
            return a.obj != null ? a : null;
        }

        /// <summary>
        /// The asset, loaded now if it is not yet; null if there is no such asset.
        /// </summary>
        public static AssetRef Get(string name)
        {
            var a = Find(name);
            if (a != null)
                return a;
            var obj = Resources.Load<GameObject>(name);
            if (obj == null)
                return null;
            a = new AssetRef(name, obj);
            loaded[name] = a;
            return a;
        }

        /// <summary>
        /// Loads the assets one a frame. With track_progress the steps are reported in
        /// G.self.load_info.
        /// </summary>
        public static IEnumerator Load(G g, LoadCb cb, string[] names, bool track_progress, float timeout)
        {
            string err = null;
            for (int i = 0; i < names.Length; i++)
            {
                if (track_progress)
                {
                    g.load_info.step = i + 1;
                    g.load_info.total = names.Length;
                    g.load_info.local_download_progress = 0;
                }
                yield return null;
                if (Get(names[i]) == null && err == null)
                    err = "No such asset " + names[i];
                if (track_progress)
                    g.load_info.local_download_progress = 1;
            }
            if (cb != null)
                cb(err);
        }

        public static void Unload(string name)
        {
            loaded.Remove(name);
        }

        /// <summary>
        /// Item assets ship with the app, so they are always at hand.
        /// </summary>
        public static void LoadSyncForResource(uint proto_id)
        {
        }
    }
}
