// Names of the arena screens' sprites.
namespace game
{
    public static class ArenaUIUtils
    {
        /// <summary>
        /// Sprite name prefix of a league: "league3" for league 3.
        /// </summary>
        public static string LeaguePrefix(int league)
        {
            return "league" + league;
        }
    }
}
