using UnityEngine;

namespace game {

/// <summary>
/// Helpers of the arena: the made-up name given to a rival that has none.
/// </summary>
public static class PvpUtils
{
	public static string random_name = string.Empty;

	public static void RollRandomName()
	{
		random_name = "Player" + Random.Range(1000, 10000);
	}
}

/// <summary>
/// The player's arena: its place in the top list and the fight under way.
/// </summary>
public static class PvpArena
{
	public static int position_in_top;
	public static bool in_fight;
	public static bool last_fight_won;

	public static void EndFight(bool won)
	{
		in_fight = false;
		last_fight_won = won;
	}
}

/// <summary>
/// The boss the player's guild fights together; its level comes with the guild's data.
/// </summary>
public static class GuildBoss
{
	public static uint level;

	public static uint GetLevel()
	{
		return level;
	}
}

}
