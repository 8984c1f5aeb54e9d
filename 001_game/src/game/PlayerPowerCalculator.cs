using UnityEngine;

namespace game
{
	/// <summary>
	/// How strong a character is, as item levels. A weapon of nominal level L deals
	/// BASE_DPS * DPS_GROWTH^(L-1) damage per second; a real weapon of that level, with its
	/// affixes and upgrades, deals REAL_DPS_MULT times more. The character's levels are read off
	/// its damage per second: between BeginCalc and EndCalc the one reading BeginCalc took, else
	/// the current one. BASE_DPS is the new player's: level 1
	/// with the level 1 old sword (3 to 6 damage, one attack a second, 5% crits of double damage).
	/// </summary>
	public class PlayerPowerCalculator
	{
		const float BASE_DPS = 4.725f;
		const float DPS_GROWTH = 1.1f;
		const float REAL_DPS_MULT = 1.25f;
		const float EFFECT_ATTACK_PER_LEVEL = 5f;

		Character character;
		float? dps;

		/// <summary>
		/// Without a character it measures the player.
		/// </summary>
		public static PlayerPowerCalculator Open(Character c)
		{
			var pc = new PlayerPowerCalculator();
			pc.character = c;
			return pc;
		}

		public void BeginCalc()
		{
			dps = CurrentDPS();
		}

		public void EndCalc()
		{
			dps = null;
		}

		float CurrentDPS()
		{
			Character c = character != null ? character : G.self.player;
			return (float)c.combat.GetDPS();
		}

		float DPS()
		{
			return dps ?? CurrentDPS();
		}

		public float GetWeaponNominalLevel()
		{
			return GetWeaponNominalLevelForDPS(DPS(), EnumWeaponType.LIGHT_SWORD);
		}

		public float GetNominalLevel()
		{
			return GetWeaponNominalLevel();
		}

		public float GetRealLevel()
		{
			return GetWeaponNominalLevelForDPS(DPS() / REAL_DPS_MULT, EnumWeaponType.LIGHT_SWORD);
		}

		public float GetAbilitiesNominalEffectiveLevel()
		{
			return GetNominalLevel();
		}

		/// <summary>
		/// The level a zone is compared with: halfway between the real and the nominal level.
		/// </summary>
		public float GetAvgLevelForDifficultyGuess()
		{
			return (GetRealLevel() + GetNominalLevel()) * 0.5f;
		}

		public static float GetNominalDPSForLevel(int level, EnumWeaponType type)
		{
			return BASE_DPS * Mathf.Pow(DPS_GROWTH, level - 1);
		}

		public static float GetRealDPSForLevel(int level, EnumWeaponType type)
		{
			return GetNominalDPSForLevel(level, type) * REAL_DPS_MULT;
		}

		public static float GetWeaponNominalLevelForDPS(float dps, EnumWeaponType type)
		{
			if(dps <= 0)
			{
				return 0;
			}

			return 1 + System.MathF.Log(dps / BASE_DPS) / System.MathF.Log(DPS_GROWTH);
		}

		public static float GetBaseEffectAttackForNominalLevel(int level)
		{
			return level * EFFECT_ATTACK_PER_LEVEL;
		}

		/// <summary>
		/// The highest level of a dungeon difficulty the player has done.
		/// </summary>
		public static int GetSavedMaxDungeonDifficulty()
		{
			int max = 0;
			for(int i = 0; i < G.self.dungeons.Count; ++i)
			{
				Dungeon d = G.self.dungeons[i] as Dungeon;
				for(int j = 0; d != null && j < d.difficults_done && j < d.proto.difficulty.Count; ++j)
				{
					max = System.Math.Max(max, (int)d.proto.difficulty[j].level);
				}
			}

			return max;
		}
	}
}
