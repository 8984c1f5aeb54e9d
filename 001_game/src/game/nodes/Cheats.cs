using UnityEngine;

namespace game {

/// <summary>
/// Debug helpers: hire a friend of a kind (melee, archer, wizard) who fights beside the player.
/// </summary>
public static class Cheats
{
	public static Character HireMelee()
	{
		return Hire("melee");
	}

	public static Character HireArcher()
	{
		return Hire("archer");
	}

	public static Character HireWizard()
	{
		return Hire("wizard");
	}

	/// <summary>
	/// The friend is the unit "@unit/friend/&lt;kind&gt;" at the player's level, armed from its
	/// proto and standing where the player stands.
	/// </summary>
	static Character Hire(string kind)
	{
		var player = G.self.player;
		var go = Entity.NewGameObject();
		go.name = "friend_" + kind;
		go.AddComponent<CharacterController>();
		go.AddComponent<Animator>();
		var ch = go.AddComponent<Character>();
		ch.Init(G.conf.Get<ProtoUnit>("@unit/friend/" + kind));
		ch.party = player.party;
		ch.xp.ForceLevel(player.xp.level);
		ch.GenerateEquipment(EnumWeaponType.NONE);
		ch.combat.Refresh();
		ch.combat.SetHPPercent(1);
		ch.SetSpawnPos(player.transform.position, Quaternion.identity, true);
		ch.RegisterInWorld(true);
		return ch;
	}
}

}
