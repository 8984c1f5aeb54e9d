namespace game
{
	/// <summary>
	/// What the player did on the current level (G.self.level_stats): reset on entering a
	/// location, reported when leaving it.
	/// </summary>
	public class LevelStats
	{
		/// <summary>
		/// The player's HP when the level was won; 0 while it is not won.
		/// </summary>
		public uint won_with_hp;
		public float time_on_level;
		public uint potions_spent;

		public void Reset()
		{
			won_with_hp = 0;
			time_on_level = 0;
			potions_spent = 0;
		}
	}
}
