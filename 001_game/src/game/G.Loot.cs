using System.Collections.Generic;

namespace game
{
/// <summary>
/// The loot part of the game: lockbox rewards go with the player's items. On start (after the
/// player is made) the rewards saved among the player's data items come back and every lockbox
/// that enters the player's bag gets its rewards; SaveLoot writes them back among those items.
/// </summary>
public partial class G
{
	partial void StartLoot();

	partial void StartLoot()
	{
		LockboxRewards.Load(data.world.collections.items);
		player.inventory.OnChange += LockboxRewards.OnInventoryChanged;
	}

	/// <summary>
	/// Replaces the lockbox reward rows of the player's data items with the rewards of the boxes
	/// the player still has.
	/// </summary>
	public void SaveLoot()
	{
		List<DataItem> items = data.world.collections.items;
		items.RemoveAll(d => d.list == (uint)EnumItemList.LOCKBOX_REWARDS);
		LockboxRewards.Cleanup();
		LockboxRewards.Save(items);
	}
}
}
