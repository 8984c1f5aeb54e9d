using System.Collections.Generic;

namespace game {

/// <summary>
/// One day's reward: an item the player may claim once it is unlocked.
/// </summary>
public class DailyReward
{
	public InventoryItem item;
	public bool unlocked;
	public bool claimed;

	public bool IsClaimed()
	{
		return claimed;
	}
}

/// <summary>
/// The chain of daily rewards: one more unlocks each day, in order.
/// </summary>
public static class DailyRewards
{
	public static List<DailyReward> rewards = new List<DailyReward>();

	public static int Count { get { return rewards.Count; } }

	public static DailyReward Get(int i)
	{
		return rewards[i];
	}

	/// <summary>
	/// Unlocks the first reward still locked; nothing when all are unlocked.
	/// </summary>
	public static void UnlockNext()
	{
		for (int i = 0; i < rewards.Count; ++i) {
			if (!rewards[i].unlocked) {
				rewards[i].unlocked = true;
				return;
			}
		}
	}

	/// <summary>
	/// Gives back the rewards already claimed (e.g. when claiming them did not reach the player):
	/// every unlocked reward can be claimed again.
	/// </summary>
	public static void EmergencyRestore()
	{
		for (int i = 0; i < rewards.Count; ++i) {
			if (rewards[i].unlocked) {
				rewards[i].claimed = false;
			}
		}
	}

	/// <summary>
	/// Raises the loot level of the rewards not yet claimed to the player's current one.
	/// </summary>
	public static void Recalc()
	{
		int level = (int)LootCalculator.GetPlayerRealLootLevel();
		for (int i = 0; i < rewards.Count; ++i) {
			if (!rewards[i].claimed) {
				rewards[i].item.loot_level = level;
			}
		}
	}
}

}
