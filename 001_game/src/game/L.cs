// Localisation of the game's texts; the texts are written in English, the only language shipped.
using System.Globalization;

namespace game
{
    public static class L
    {
        /// <summary>
        /// The text, with {0}, {1} ... filled from args.
        /// </summary>
        public static string T(string text, params object[] args)
        {
            return args.Length == 0 ? text : string.Format(CultureInfo.InvariantCulture, text, args);
        }
    }
}
