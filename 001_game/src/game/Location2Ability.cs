/*
 * Rolls a randomized ability reward for a location from the shared ability-to-location config and
 * answers lookups in that config. GetLocationAbilityLockbox resets four per-call rewards and gives
 * each class one random pick from the location's first COMMON entry. Each non-COMMON entry may
 * then replace picks with random draws. Because the class rewards are the same objects listed in
 * result.all, those replacements appear in the returned deep clone. The config is loaded once into
 * a static cache shared by all instances, and the lookup methods scan its items in order,
 * returning 0 when nothing matches.
 */
using UnityEngine;
using System.Collections.Generic;

namespace game
{
	public class Location2Ability
	{
		const int WARRIOR = 1;
		const int ARCHER = 2;
		const int WIZARD = 3;

		private static ConfAbilities2Locations conf_;
		private static ConfAbilities2Locations conf
		{
			get
			{
				if(conf_ == null)
				{
					conf_ = G.conf.Get<ConfAbilities2Locations>("@config/ability2location");
				}
				
				return conf_;
			}
		}
		/// <summary>
		/// Per-class rewards that are also entries of result.all, so replacing their first one_of
		/// item changes the result.
		/// </summary>
		private ConfReward warrior = new ConfReward();
		private ConfReward archer = new ConfReward();
		private ConfReward wizard = new ConfReward();
		private ConfReward result = new ConfReward();
		/// <summary>
		/// Creates fresh objects on each call, so rewards from a previous call are never reused.
		/// </summary>
		private void Reset()
		{
			result = new ConfReward();
			warrior = new ConfReward();
			archer = new ConfReward();
			wizard = new ConfReward();
		}
	
		public ConfReward GetLocationAbilityLockbox(uint location_id)
		{
			Reset();
			ConfAbilities2LocationsItem loc_config = FindLocationConfig(location_id);
			if(loc_config == null)
			{
				// With no config for the location, the empty result is returned without cloning.
				return result;
			}
	
			AddDefaultReward(loc_config);
			for(int i = 0; i < loc_config.abilities.Count; i++)
			{
				if(loc_config.abilities[i].quality != EnumItemQuality.COMMON)
				{
					AddNonCommonAbilities(loc_config.abilities[i]);
				}
			}
	
			return result.DeepClone();
		}
	
		/// <summary>
		/// Only the first COMMON entry counts; each class reward is added to result.all even when
		/// its list is empty and it gets no pick.
		/// </summary>
		private void AddDefaultReward(ConfAbilities2LocationsItem config)
		{
			for(int i = 0; i < config.abilities.Count; ++i)
			{
				if(config.abilities[i].quality == EnumItemQuality.COMMON)
				{
					AddCommonAbilities(warrior, config.abilities[i].warrior);	result.all.Add(warrior);
					AddCommonAbilities(archer, config.abilities[i].archer);		result.all.Add(archer);
					AddCommonAbilities(wizard, config.abilities[i].wizard);		result.all.Add(wizard);
	
					break;
				}
			}
		}
	
		private void AddCommonAbilities(ConfReward reward, List<uint> abilities)
		{
			if(abilities.Count < 1)
			{
				return;
			}
	
			// Random.Range with int arguments excludes the upper bound, so any index from 0 to
			// Count-1 can be drawn.
			int id = Random.Range(0, abilities.Count);
			reward.one_of.Add(new ConfReward{proto_id = abilities[id]});
		}
	
		private void AddNonCommonAbilities(ConfLocationAbilities conf)
		{
			for(uint i = 0; i < conf.amount; i++)
			{
				// Rolls 1 to 99 and succeeds when the roll is at most p, e.g. p = 30 passes on 1
				// to 30. The first failed roll ends this entry's draws, so each later draw needs
				// every earlier one to pass.
				int show_it = Random.Range(1, 100);
				if(show_it > conf.p)
				{
					break;
				}
				// The upper bound is excluded, so 1, 2 or 3 are drawn with equal chance.
				int whom_to_give = Random.Range(WARRIOR, WIZARD+1);

				if(whom_to_give == WARRIOR)
				{
					OverrideAbility(warrior, conf.warrior);
				}
				else if(whom_to_give == ARCHER)
				{
					OverrideAbility(archer, conf.archer);
				}
				else if(whom_to_give == WIZARD)
				{
					OverrideAbility(wizard, conf.wizard);
				}
			}
		}
	
		private void OverrideAbility(ConfReward reward, List<uint> abilities)
		{
			if(abilities.Count < 1)
			{
				return;
			}
	
			int id = Random.Range(0, abilities.Count);
			// Replaces the common pick; adds the pick when one_of holds no entry, since
			// AddCommonAbilities adds one only for a non-empty list.
			if(reward.one_of.Count < 1)
			{
				reward.one_of.Add(new ConfReward{proto_id = abilities[id]});
				return;
			}
			reward.one_of[0] = new ConfReward{proto_id = abilities[id]};
		}
	
		/// <summary>
		/// Returns the first item for the location, or null.
		/// </summary>
		public ConfAbilities2LocationsItem FindLocationConfig(uint location_id)
		{
			for(int i = 0; i < conf.items.Count; ++i)
			{
				if(conf.items[i].location == location_id )
				{
					return conf.items[i];
				}
			}
	
			return null;
		}

		/// <summary>
		/// True when evolve is orig, or when orig is reached by following the evolution[0] links
		/// from evolve.
		/// </summary>
		private bool CompareGem(ProtoGem orig, ProtoGem evolve)
		{
			if(orig.id == evolve.id)
			{
				return true;
			}

			return evolve.evolution.Count > 0 && CompareGem(orig, G.conf.Get<ProtoGem>(evolve.evolution[0].evolves_to));
		}
	
		/// <summary>
		/// Finds the config tier whose first gem for this gem's class is the gem itself or evolves
		/// into it, and returns the first gem of the next tier in the same location. Returns 0 when
		/// the match is the last tier or no tier matches. The class comes from suits_for[0]: bow
		/// means archer, staff means wizard and anything else warrior. Each class list it reads
		/// must be non-empty.
		/// </summary>
		public uint FindMoreQualityVersion(ProtoGem gem)
		{
			for(int i = 0; i < conf.items.Count; ++i)
			{
				for(int j = 0; j < conf.items[i].abilities.Count; ++j)
				{
					ProtoGem ability_gem;
					switch(gem.suits_for[0])
					{
						case EnumEquipmentCategory.WEAPON_BOW:	ability_gem = G.conf.Get<ProtoGem>(conf.items[i].abilities[j].archer[0]);	break;
						case EnumEquipmentCategory.WEAPON_STAFF:ability_gem = G.conf.Get<ProtoGem>(conf.items[i].abilities[j].wizard[0]);	break;
						default: 								ability_gem = G.conf.Get<ProtoGem>(conf.items[i].abilities[j].warrior[0]);	break;
					}

					if(CompareGem(gem, ability_gem))
					{
						if(j + 1 < conf.items[i].abilities.Count)
						{
							// Steps to the next tier; the method returns before the loop goes on,
							// so this change of j skips nothing.
							j++;
							switch(gem.suits_for[0])
							{
								case EnumEquipmentCategory.WEAPON_BOW:		return conf.items[i].abilities[j].archer[0];
								case EnumEquipmentCategory.WEAPON_STAFF: 	return conf.items[i].abilities[j].wizard[0];
								default:									return conf.items[i].abilities[j].warrior[0];
							}
						}

						return 0;
					}
				}
			}
	
			return 0;
		}
	
		bool HasAbilityIdInAbilityIdsList(uint ability_id, List<uint> ability_ids)
		{
			for(int i = 0; i < ability_ids.Count; ++i)
			{
				if(ability_ids[i] == ability_id)
				{
					return true;
				}
			}
	
			return false;
		}
	
		/// <summary>
		/// Returns the location of the first item that lists the id in any tier or class list, or 0
		/// when none does.
		/// </summary>
		public uint FindLocationByAbilityId(uint ability_id)
		{
			for(int i = 0; i < conf.items.Count; ++i)
			{
				for(int j = 0; j < conf.items[i].abilities.Count; ++j)
				{
					if(HasAbilityIdInAbilityIdsList(ability_id, conf.items[i].abilities[j].archer)  ||
					   HasAbilityIdInAbilityIdsList(ability_id, conf.items[i].abilities[j].wizard)  ||
					   HasAbilityIdInAbilityIdsList(ability_id, conf.items[i].abilities[j].warrior))
					{
						return conf.items[i].location;
					}
				}
			}
	
			return 0;
		}
	}
}
