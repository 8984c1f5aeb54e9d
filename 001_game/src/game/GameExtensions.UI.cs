// Child lookup by path under a GameObject, and label number format, for the game's windows.
using UnityEngine;

namespace game
{
    public static partial class GameExtensions
    {
        /// <summary>
        /// The child at a slash path; a missing child is an error.
        /// </summary>
        public static GameObject GetChild(this GameObject go, string path)
        {
            var c = go.FindChild(path);
            Error.Verify(c != null, path);
            return c;
        }

        /// <summary>
        /// The child at a slash path, or null.
        /// </summary>
        public static GameObject FindChild(this GameObject go, string path)
        {
            var t = go.transform.Find(path);
            return t != null ? t.gameObject : null;
        }

        /// <summary>
        /// The first object named name anywhere below go (depth first); a missing one is an error.
        /// </summary>
        public static GameObject GetChildRecursive(this GameObject go, string name)
        {
            var c = go.FindChildRecursive(name);
            Error.Verify(c != null, name);
            return c;
        }

        public static GameObject FindChildRecursive(this GameObject go, string name)
        {
            foreach (Transform t in go.transform)
            {
                if (t.name == name)
                    return t.gameObject;
                var c = t.gameObject.FindChildRecursive(name);
                if (c != null)
                    return c;
            }
            return null;
        }

        public static void FmtLabelNum(this UILabel l, uint n)
        {
            l.text = n.ToString();
        }
    }
}
