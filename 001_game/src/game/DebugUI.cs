// Debug commands.
namespace game
{
    public static class DebugUI
    {
        /// <summary>
        /// Kills the units on the level; with enemies_only the player's party is spared.
        /// </summary>
        public static void KillUnits(bool enemies_only)
        {
            foreach (var u in G.self.units.ToArray())
                if (!enemies_only || u.combat.party != G.self.player.combat.party)
                    u.Kill();
        }
    }
}
