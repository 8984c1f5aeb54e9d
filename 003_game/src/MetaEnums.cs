/*
 * Declares the enum types in namespace game; every one but EnumStock begins at zero, and each
 * later member without an initializer takes the previous member's value plus one.
 */
namespace game
{
	// Enums of the meta structs. Only the values the code names; a meta struct writes them as I32.

	public enum EnumAbility { NONE = 0 }
	public enum EnumAbilityBaseValue { DAMAGE = 0 }
	public enum EnumAbilityStatus { NONE = 0 }
	public enum EnumAffixTitleType { PREFIX = 0 }
	public enum EnumAttackElement { none = 0 }
	public enum EnumDefenceElement { none = 0 }
	public enum EnumEquipmentCategory { NONE = 0, HAND, SHIELD, QUIVER, SPHERE, WEAPON_BOW, WEAPON_STAFF }
	/// <summary>
	/// NONE is an alias equal to none, so both names compare equal and OFFHAND continues from zero
	/// as 1, giving RING the value 10.
	/// </summary>
	public enum EnumEquipmentSlot { none = 0, NONE = none, OFFHAND, MISC1, WEAPON, HELMET, BODY, GLOVES, PANTS, BOOTS, AMULET, RING }
	public enum EnumEquipSlotWeapon { NONE = 0 }
	public enum EnumEvalOpcode { C = 0 }
	public enum EnumEventContext { NONE = 0, EXPANDING_INV, ITEM_BOOST }
	/// <summary>
	/// CRIT aliases CRITICAL_HIT at 2, and GOLD follows the alias, so GOLD is 3 and UNIQUE_ITEM is
	/// 8.
	/// </summary>
	public enum EnumFTextStyle { INFO = 0, HIT, CRITICAL_HIT, CRIT = CRITICAL_HIT, GOLD, COMMON_ITEM, MAGICAL_ITEM, RARE_ITEM, SET_ITEM, UNIQUE_ITEM }
	public enum EnumGroundType { LAND = 0 }
	public enum EnumHit { MELEE = 0, RANGED }
	public enum EnumItemCategory { NONE = 0 }
	public enum EnumItemList { INVENTORY = 0, GAMEITEM, BUFF, SKILL, SPELL, LOCKBOX_REWARDS }
	/// <summary>
	/// Members are numbered 0 to 4 in declared order, so MASTERPIECE holds the largest value.
	/// </summary>
	public enum EnumItemQuality { COMMON = 0, REFINED, MAGIC, SUPERIOR, MASTERPIECE }
	public enum EnumItemType { NONE = 0 }
	public enum EnumLanguage { EN = 0 }
	public enum EnumLevelRelativeDifficulty { NORMAL = 0 }
	public enum EnumLimit { dummy = 0, OPEN_LOCKBOX }
	public enum EnumModifier { NONE = 0 }
	public enum EnumNavTag { NONE = 0 }
	public enum EnumNotificationType { UNKNOWN = 0 }
	public enum EnumParty { NONE = 0, PLAYER, GROUP_ANY, QUERY_SELF }
	public enum EnumPartyGroup { NONE = 0 }
	public enum EnumPlatform { NONE = 0 }
	public enum EnumRpcError { SUCCESS = 0 }
	public enum EnumScriptState { IDLE = 0, SPAWN, FADE_IN, GOTO_POINT, GOTO_VIEW, FLEE, FORCED_FLEE, RETREAT, FALL_ASLEEP, DISABLED, DEFEAT }
	public enum EnumSocketType { NONE = 0 }
	public enum EnumStatsProvider { NONE = 0 }
	/// <summary>
	/// GEM and DIAMONDS follow GOLD as 108683767 and 108683768, so none of these stock values is
	/// zero.
	/// </summary>
	public enum EnumStock { GOLD = 108683766, GEM, DIAMONDS }
	public enum EnumTargetType { NONE = 0, SELF, PLAYER }
	public enum EnumUnitAbilityGroup { NONE = 0 }
	public enum EnumWeaponType { NONE = 0, MELEE, LIGHT_SWORD }
}
