/*
 * Implements the game-side behaviour-tree nodes that bhl scripts call. Each class extends
 * ScriptNode over its own conf type and reads its arguments from conf. It resolves the agent or a
 * target object into components and reports SUCCESS, FAILURE or RUNNING from execute. Many nodes
 * act once on global state reached through G.self, UI or static services, or copy a value into
 * Memory under a configured variable name for later nodes to read. A few keep per-instance state
 * across ticks, set up in init and released in deinit or defer. The projectile and
 * attack-intention nodes share a scheme that tries up to 20 random nearby positions, each capped
 * to navigable ground, to find a less threatened spot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using bhl;

namespace game {
	/// <summary>
	/// Compares the agent unit's spawn_arena with the current location's active_arena and succeeds
	/// only when they are equal.
	/// </summary>
	public class Node_Script_IsSpawnedOnActiveArena : ScriptNode<Script_IsSpawnedOnActiveArena>  {
		public Node_Script_IsSpawnedOnActiveArena() {}
		
		public override BHS execute(object agent) {
			Unit unit = agent.AsComponent<Unit>();
			Arena active_arena = G.self.curr_loc.active_arena;
			
			if (unit.spawn_arena == active_arena) {
				return BHS.SUCCESS;
			}
			
			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Calls ForceIdleMusic on the global game object and succeeds on the same tick, without
	/// waiting on anything.
	/// </summary>
	public class Node_Script_PlayIdleMusic : ScriptNode<Script_PlayIdleMusic>  {
		public Node_Script_PlayIdleMusic() {}
		
		public override BHS execute(object agent) {
			G.self.ForceIdleMusic();
			
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Waits for the agent's equipment to change. init clears the flag and subscribes to
	/// equipment.OnChange. execute reports RUNNING until any change event sets the flag. deinit
	/// removes the handler.
	/// </summary>
	public class Node_Script_WaitEquipmentChanged : ScriptNode<Script_WaitEquipmentChanged>  {
		/// <summary>
		/// Written only by OnEquipmentChanged and read by execute. It is reset in init so a reused
		/// instance starts waiting afresh rather than succeeding at once.
		/// </summary>
		bool changed;
		
		public Node_Script_WaitEquipmentChanged() {}
		
		public override void init(object agent) {
			changed = false;
			
			Unit unit = agent.AsComponent<Unit>();
			unit.equipment.OnChange += OnEquipmentChanged;
		}
		
		public override BHS execute(object agent) {
			if (!changed) {
				return BHS.RUNNING;
			}
			
			return BHS.SUCCESS;
		}
		
		public override void deinit(object agent) {
			Unit unit = agent.AsComponent<Unit>();
			// Unsubscribes from the same agent's equipment that init subscribed to; without this
			// the handler keeps setting the flag on this node after it has ended.
			unit.equipment.OnChange -= OnEquipmentChanged;
		}
		
		void OnEquipmentChanged(EquipmentEvent e) {
			changed = true;
		}
	}

	/// <summary>
	/// Copies the current location's level into the agent's Memory under conf.var and always
	/// succeeds.
	/// </summary>
	public class Node_Script_GetLocationLevel : ScriptNode<Script_GetLocationLevel>  {
		public Node_Script_GetLocationLevel() {}
		
		public override BHS execute(object agent) {
			Memory mem = agent.AsComponent<Memory>();
			
			mem.Set(conf.var, G.self.curr_loc.level);
			
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Looks for a nearby position that fewer threatening projectile paths cross and stores it in
	/// memory. Its static helpers are also used by Node_Script_IsUnitUnderProjectilesAttack.
	/// </summary>
	public class Node_Script_GetProjectilesAvoidPos : ScriptNode<Script_GetProjectilesAvoidPos>  {
		public Node_Script_GetProjectilesAvoidPos() {}
		
		/// <summary>
		/// Caps the random samples per call so the search ends even when no sample lowers the hit
		/// count.
		/// </summary>
		const uint MAX_ITERATIONS = 20;
	    
		public override BHS execute(object agent) {
		    Unit unit = agent.AsComponent<Unit>();
			Vector3 avoid = Vector3.zero;
      		uint hits_total = CalcProjectilesHits(unit.transform.position, unit.party);
	    
			// Fails early when no counted projectile path passes within 1 unit of the unit, since
			// there is nothing to avoid.
			if (hits_total == 0) {
				return BHS.FAILURE;
			}
			
			// Succeeds only if some sample lowered the hit count; avoid then holds the best sample
			// found.
			if (CalcProjectilesAvoidPos(unit, hits_total, ref avoid, conf.min_step, conf.max_step)) {
				unit.memory.Set(conf.var, avoid);
				return BHS.SUCCESS;
			}
			
			return BHS.FAILURE;
		}
		
		public static bool IsUnitUnderProjectilesAttack(Unit unit) {
			return CalcProjectilesHits(unit.transform.position, unit.party) != 0;
		}
		
	    /// <summary>
	    /// Counts the projectiles in G.self.projectiles that pass IsProjectileHitPos for this
	    /// position and party. The count serves both as the threat test and as the score the avoid
	    /// search tries to lower.
	    /// </summary>
	    public static uint CalcProjectilesHits(Vector3 pos, EnumParty party) {
			uint hits_total = 0;
			
			for (int i=0; i<G.self.projectiles.Count; ++i) {
		  		Projectile projectile = G.self.projectiles[i];
				
				if (IsProjectileHitPos(projectile, pos, party)) {
					++hits_total;
				}
			}
			
			return hits_total;
		}
		
	    /// <summary>
	    /// Random search for a better position: whenever a sample scores fewer hits than the best
	    /// so far, it writes avoid_pos, lowers hits and marks success. It stops at zero hits or
	    /// after MAX_ITERATIONS samples. Example: starting at hits 2, sample 1 scores 1 and is
	    /// stored; sample 2 scores 0, is stored, and true is returned. If no sample beats the
	    /// starting count, avoid_pos is untouched and false is returned.
	    /// </summary>
	    public static bool CalcProjectilesAvoidPos(Unit unit, uint hits, ref Vector3 avoid_pos, float min_step, float max_step) {
		  	Vector3 src_pos = unit.transform.position;
			bool result = false;
		
			// The direction is picked once, as a yaw of 0 to 360 degrees about the up axis (the
			// integer Range excludes 361). Every sample therefore lies on one ray, and only its
			// length varies between min_step and max_step.
			Quaternion rand_angle = Quaternion.AngleAxis(UnityEngine.Random.Range(0, 361), Vector3.up);
			
			uint iter = 0;
	    
			for (;;) {
		  		++iter;
		  
				Vector3 step = rand_angle * (Vector3.forward * UnityEngine.Random.Range(min_step, max_step));
		  		Vector3 proposed_pos = src_pos + step;
				// Each sample is passed through PosUtils.CameraCappedCapNavPosition before
				// scoring, so the score belongs to the adjusted point that gets stored.
				Vector3 capped_pos = PosUtils.CameraCappedCapNavPosition(src_pos, proposed_pos, unit.nav_tags_bits);
				
				uint new_hits = CalcProjectilesHits(capped_pos, unit.party);
				
				if (new_hits < hits) {
					result = true;
					avoid_pos = capped_pos;
					hits = new_hits;
				}
	      
		  		// The exit test runs after the update, so a zero-hit sample is stored before
		  		// returning.
		  		if (new_hits == 0 || iter >= MAX_ITERATIONS) {
		    		return result;
		  		}
			}
		}
		
	    /// <summary>
	    /// Flattens the projectile's current position and its destination to y = 0; pos is used as
	    /// given. A projectile counts only if Combat.IsPartyGroupMember accepts its target party
	    /// for the given party and pos is within 1 unit of the path.
	    /// </summary>
	    public static bool IsProjectileHitPos(Projectile projectile, Vector3 pos, EnumParty party) {
		  	Vector3 start = projectile.transform.position;	start.y = 0;
		  	Vector3 end = projectile.GetDest();				end.y = 0;
		  
		  	return
				Combat.IsPartyGroupMember(projectile.conf.target.party, party) &&
				DistanceToSegment(start, end, pos) <= 1f
			;
		}
	    
	    /// <summary>
	    /// If point lies behind start (negative dot product with the segment direction), returns
	    /// the straight distance to start. Otherwise it returns the perpendicular distance to the
	    /// line through start and end, computed as the length of the cross product of the unit
	    /// direction with the offset. Example: start (0,0,0), end (10,0,0) and point (4,0,3) give a
	    /// dot of 40, so the result is |(1,0,0) x (4,0,3)| = 3.
	    /// </summary>
	    public static float DistanceToSegment(Vector3 start, Vector3 end, Vector3 point) {
		  	if ((Vector3.Dot(end - start, point - start) < 0)) {
		    	return (point - start).magnitude;
		  	}
			
		  	Vector3 seg = end - start;
		  
		  	return Vector3.Cross(seg.normalized, (point - start)).magnitude;
		}
	}

	/// <summary>
	/// Succeeds when at least one counted projectile path passes within 1 unit of the agent,
	/// reusing the static counter of Node_Script_GetProjectilesAvoidPos.
	/// </summary>
	public class Node_Script_IsUnitUnderProjectilesAttack : ScriptNode<Script_IsUnitUnderProjectilesAttack>  {
		public Node_Script_IsUnitUnderProjectilesAttack() {}
		
		public override BHS execute(object agent) {
			Unit unit = agent.AsComponent<Unit>();
			
		    if (Node_Script_GetProjectilesAvoidPos.IsUnitUnderProjectilesAttack(unit)) {
				return BHS.SUCCESS;
			} 
			
			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Registers a circular attack intention at the position stored in memory under conf.pos_var.
	/// The party is resolved from the unit's own party and conf.party. The stored value is unboxed
	/// to Vector3, so the variable must hold one.
	/// </summary>
	public class Node_Script_AddAttackIntentionCircle : ScriptNode<Script_AddAttackIntentionCircle>  {
		public Node_Script_AddAttackIntentionCircle() {}
		
		public override BHS execute(object agent) {
		    Memory memory = agent.AsComponent<Memory>();
		    Unit unit = agent.AsComponent<Unit>();
		    EnumParty party = Combat.ResolveParty(unit.party, conf.party);
		    
		    G.self.attacks_intentions.AddAttackCircle(party, (Vector3)memory.Get(conf.pos_var), conf.radius, conf.ttl);
		    
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Succeeds when the global attack-intention registry reports the unit as under attack at its
	/// current position.
	/// </summary>
	public class Node_Script_IsUnitUnderAttackIntention : ScriptNode<Script_IsUnitUnderAttackIntention>  {
		public Node_Script_IsUnitUnderAttackIntention() {}
		
		public override BHS execute(object agent) {
			Unit unit = agent.AsComponent<Unit>();
			
		    if (G.self.attacks_intentions.IsUnitUnderAttack(unit)) {
				return BHS.SUCCESS;
			} 
			
			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Works like the projectile search but with a yes/no test. It fails at once if the unit is not
	/// under an attack intention. Otherwise it samples up to MAX_ITERATIONS capped points along one
	/// random ray and stores the first that IsUnitUnderAttack does not report as under attack.
	/// </summary>
	public class Node_Script_GetAttacksIntentionsAvoidPos : ScriptNode<Script_GetAttacksIntentionsAvoidPos>  {
		public Node_Script_GetAttacksIntentionsAvoidPos() {}
		
		const uint MAX_ITERATIONS = 20;
		
		public override BHS execute(object agent) {
		    Unit unit = agent.AsComponent<Unit>();
			
			if (!G.self.attacks_intentions.IsUnitUnderAttack(unit)) {
				return BHS.FAILURE;
			}
			
			// The yaw is fixed for the whole loop, so the samples differ only in distance.
			Quaternion rand_angle = Quaternion.AngleAxis(UnityEngine.Random.Range(0, 361), Vector3.up);
			
			for (uint iter = 0; iter < MAX_ITERATIONS; ++iter) {
				Vector3 step = rand_angle * (Vector3.forward * UnityEngine.Random.Range(conf.min_step, conf.max_step));
				Vector3 proposed_pos = unit.transform.position + step;
				// Each step starts from the unit's current position, not from the previous sample.
				Vector3 capped_pos = PosUtils.CameraCappedCapNavPosition(unit.transform.position, proposed_pos, unit.nav_tags_bits);
		  		
				if (!G.self.attacks_intentions.IsUnitUnderAttack(unit, capped_pos)) {
					unit.memory.Set(conf.var, capped_pos);
					return BHS.SUCCESS;
				}
			}
			
			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Registers a sector-shaped attack intention with radius, angle and ttl. The unit's Transform
	/// reference is passed rather than a position value.
	/// </summary>
	public class Node_Script_AddAttackIntentionSector : ScriptNode<Script_AddAttackIntentionSector>  {
		public Node_Script_AddAttackIntentionSector() {}
		
		public override BHS execute(object agent) {
		    Unit unit = agent.AsComponent<Unit>();
		    EnumParty party = Combat.ResolveParty(unit.party, conf.party);
		    
		    G.self.attacks_intentions.AddAttackSector(party, unit.transform, conf.radius, conf.angle, conf.ttl);
		    
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Passes true to SetLighting only when conf.value is exactly 1; any other value passes false.
	/// </summary>
	public class Node_Script_SetLighting : ScriptNode<Script_SetLighting>  {
		public Node_Script_SetLighting() {}
		public override BHS execute(object agent) {		
			G.self.SetLighting(conf.value == 1);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Time gate against G.time_stamp that succeeds only once the current stamp is strictly greater
	/// than the configured one. With universal above 0, conf.stamp is compared as is. Otherwise it
	/// is first converted with LocalOffsetToDate and back with ToStamp before comparing.
	/// </summary>
	public class Node_Script_DateReached : ScriptNode<Script_DateReached>  {
		public Node_Script_DateReached() {}
		
		public override BHS execute(object agent) {
			double stamp = conf.stamp;
			
			if (conf.universal > 0) {
				return G.time_stamp > stamp? BHS.SUCCESS : BHS.FAILURE;
			}
			
			DateTime d = stamp.LocalOffsetToDate();
			
			return G.time_stamp > d.ToStamp()? BHS.SUCCESS : BHS.FAILURE;
		}
		
		/// <summary>
		/// Debug text showing the configured moment and the current time side by side, both in
		/// dd.MM.yy HH:mm:ss. The configured side goes through LocalOffsetToDate whatever universal
		/// is set to.
		/// </summary>
		public override string inspect(object agent) {
			return "(" + conf.stamp.LocalOffsetToDate().ToString("dd.MM.yy HH:mm:ss") + " vs " + G.time_stamp.ToDate().ToString("dd.MM.yy HH:mm:ss") + ")";
		}
	}

	/// <summary>
	/// Adds every configured promo event to PromoEvents in list order and succeeds; an empty list
	/// adds nothing.
	/// </summary>
	public class Node_Script_AddPromoEvent : ScriptNode<Script_AddPromoEvent>  {
		public Node_Script_AddPromoEvent() {}
		
		/// <summary>
		/// Returns the first configured event, or null when the list is empty.
		/// </summary>
		public ConfPromoEvent GetConf() {
			if (conf.events.Count <= 0) { return null; }
			
			return conf.events[0];
		}
		
		public override BHS execute(object agent) {
			for (int i=0; i<conf.events.Count; ++i) {
				PromoEvents.Add(conf.events[i]);
			}
			
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Calls PromoEvents.Remove with conf.tag and returns SUCCESS whatever the call did.
	/// </summary>
	public class Node_Script_RemovePromoEvent : ScriptNode<Script_RemovePromoEvent>  {
		public Node_Script_RemovePromoEvent() {}
		public override BHS execute(object agent) {
			PromoEvents.Remove(conf.tag);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Builds a limit id from the limit kind and conf.arg, then succeeds when Limits reports that
	/// id reached.
	/// </summary>
	public class Node_Script_LimitIsReached : ScriptNode<Script_LimitIsReached>  {
		public Node_Script_LimitIsReached() {}
		public override BHS execute(object agent) {
			var lid = conf.limit.AsId(conf.arg);
			return Limits.Reached(lid) ? BHS.SUCCESS : BHS.FAILURE;
		}
	}

	/// <summary>
	/// Adds conf.val to the limit id built the same way as in Node_Script_LimitIsReached. Both
	/// nodes must use the same limit and arg to refer to one id.
	/// </summary>
	public class Node_Script_LimitAdd : ScriptNode<Script_LimitAdd>  {
		public Node_Script_LimitAdd() {}
		public override BHS execute(object agent) {
			var lid = conf.limit.AsId(conf.arg);
			Limits.Add(lid, conf.val);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Rolls a new random name; run this before Node_Script_GetRandomPlayerName to read a fresh
	/// value.
	/// </summary>
	public class Node_Script_RollRandomPlayerName : ScriptNode<Script_RollRandomPlayerName>  {
		public Node_Script_RollRandomPlayerName() {}
		public override BHS execute(object agent) {
			PvpUtils.RollRandomName();
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Copies the current PvpUtils.random_name into memory without rolling a new one.
	/// </summary>
	public class Node_Script_GetRandomPlayerName : ScriptNode<Script_GetRandomPlayerName>  {
		public Node_Script_GetRandomPlayerName() {}
		public override BHS execute(object agent) {
			var mem = agent.AsComponent<Memory>();
			mem.Set(conf.var, PvpUtils.random_name);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Resolves conf.target relative to the agent object and sets that Character's name from the
	/// agent's memory variable. The stored value is cast to string, so it must hold one.
	/// </summary>
	public class Node_Script_SetCharacterName : ScriptNode<Script_SetCharacterName>  {
		public Node_Script_SetCharacterName() {}
		public override BHS execute(object agent) {
			var ch = TargetUtils.Resolve(conf.target, agent as GameObject).AsComponent<Character>();

			ch.name = (string)agent.AsComponent<Memory>().Get(conf.var);

			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Reverse of Node_Script_SetCharacterName: writes the resolved character's name into the
	/// agent's memory.
	/// </summary>
	public class Node_Script_GetCharacterName : ScriptNode<Script_GetCharacterName>  {
		public Node_Script_GetCharacterName() {}
		public override BHS execute(object agent) {
			var ch = TargetUtils.Resolve(conf.target, agent as GameObject).AsComponent<Character>();

			agent.AsComponent<Memory>().Set(conf.var, ch.name);

			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Resets cooldowns on the resolved unit. The two int flags count as true when above 0, and
	/// total_time_mult is passed through unchanged.
	/// </summary>
	public class Node_Script_ResetAllCooldowns : ScriptNode<Script_ResetAllCooldowns>  {
		public Node_Script_ResetAllCooldowns() {}
		public override BHS execute(object agent) {
			var unit = TargetUtils.Resolve(conf.target, agent as GameObject).AsComponent<Unit>();
			
			unit.abilities.ResetAllCooldowns(conf.except_healing > 0, conf.show_unit_vfx > 0, conf.total_time_mult);

			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Succeeds while the agent's abilities report an active heal ability.
	/// </summary>
	public class Node_Script_IsHealingNow : ScriptNode<Script_IsHealingNow>  {
		public Node_Script_IsHealingNow() {}
		public override BHS execute(object agent) {
			var abil = agent.AsComponent<Abilities>();
			
			return abil.HaveActiveHealAbility()? BHS.SUCCESS : BHS.FAILURE;
		}
	}

	/// <summary>
	/// Applies a vulnerability tweak for an ability group in init and calls
	/// UntweakAbilVulnerability in defer with the identical group and value. It overrides no
	/// execute.
	/// </summary>
	public class Node_Script_SetAbilVulnerabilityTemp : ScriptNode<Script_SetAbilVulnerabilityTemp>  {
		public Node_Script_SetAbilVulnerabilityTemp() {}
		public override void init(object agent) {
			var unit = agent.AsComponent<Unit>();

			unit.combat.TweakAbilVulnerability(conf.ability_group, conf.tweak);
		}
		public override void defer(object agent) {
			var unit = agent.AsComponent<Unit>();
			
			unit.combat.UntweakAbilVulnerability(conf.ability_group, conf.tweak);
		}
	}

	/// <summary>
	/// Succeeds on the first equipment slot whose item is in conf.equip_category; fails if no slot
	/// matches.
	/// </summary>
	public class Node_Script_IsEquipped : ScriptNode<Script_IsEquipped>  {
		public Node_Script_IsEquipped() {}
		public override BHS execute(object agent) {
			var slots = agent.AsComponent<Equipment>();

			for (int i=0; i<slots.slots.Count; ++i) {
				var item = slots.slots[i].item;
				if (item.CategoryIs(conf.equip_category)) {
					return BHS.SUCCESS;
				}
			}

			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Calls DailyRewards.EmergencyRestore and succeeds.
	/// </summary>
	public class Node_Script_RestoreDailyRewards : ScriptNode<Script_RestoreDailyRewards>  {
		public Node_Script_RestoreDailyRewards() {}
		public override BHS execute(object agent) {
			DailyRewards.EmergencyRestore();
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Unlocks the next daily reward through DailyRewards and succeeds.
	/// </summary>
	public class Node_Script_UnlockDailyReward : ScriptNode<Script_UnlockDailyReward>  {
		public Node_Script_UnlockDailyReward() {}
		public override BHS execute(object agent) {
			DailyRewards.UnlockNext();
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Temporarily moves the agent object to a named layer. execute saves the current layer and
	/// applies the new one, to the whole hierarchy when recursive is 1. defer writes back the saved
	/// value using the same recursive choice.
	/// </summary>
	public class Node_Script_SetLayerTemp : ScriptNode<Script_SetLayerTemp>  {
		/// <summary>
		/// Only the root object's layer is saved, so a recursive restore writes that one value to
		/// every child.
		/// </summary>
		int previous_layer;
		
		public Node_Script_SetLayerTemp() {}
		public override BHS execute(object agent) {
			var go = agent as GameObject;

			previous_layer = go.layer;

			// LayerMask.NameToLayer returns -1 when no layer has that name.
			var layer = LayerMask.NameToLayer(conf.layer);
			
			if (conf.recursive == 1u) {
				go.SetLayerRecursively(layer);
			} else {
				go.layer = layer;
			}
			
			return BHS.SUCCESS;
		}
		public override void defer(object agent) {
			var go = agent as GameObject;
			
			if (conf.recursive == 1u) {
				go.SetLayerRecursively(previous_layer);
			} else{
				go.layer = previous_layer;
			}
		}
	}

	/// <summary>
	/// Succeeds when Combat.IsPartyGroupMember accepts the unit's party for the configured party
	/// group.
	/// </summary>
	public class Node_Script_IsPartyMember : ScriptNode<Script_IsPartyMember>  {
		public Node_Script_IsPartyMember() {}
		public override BHS execute(object agent) {
			var unit = agent.AsComponent<Unit>();
			
			if (Combat.IsPartyGroupMember(conf.party, unit.party)) {
				return BHS.SUCCESS;
			}
			
			return BHS.FAILURE;
		}
	}

	/// <summary>
	/// Passes true to EnableColliders only when conf.enable is 1.
	/// </summary>
	public class Node_Script_EnableColliders : ScriptNode<Script_EnableColliders>  {
		public Node_Script_EnableColliders() {}
		public override BHS execute(object agent) {
			var go = agent as GameObject;
			go.EnableColliders(conf.enable == 1u);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Adds a new ScreenshotMovie component to the main camera on every call, with the frame rate
	/// and size multiplier cast from uint to int. Node_Script_StopMovieCapture destroys the one
	/// GetComponent finds.
	/// </summary>
	public class Node_Script_StartMovieCapture : ScriptNode<Script_StartMovieCapture>  {
		public Node_Script_StartMovieCapture() {}
		public override BHS execute(object agent) {
			var sm = Camera.main.gameObject.AddComponent<ScreenshotMovie>();
			sm.folder = conf.folder;
			sm.frameRate = (int)conf.frame_rate;
			sm.sizeMultiplier = (int)conf.size_mult;
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_StopMovieCapture : ScriptNode<Script_StopMovieCapture>  {
		public Node_Script_StopMovieCapture() {}
		public override BHS execute(object agent) {
			UnityEngine.Object.Destroy(Camera.main.gameObject.GetComponent<ScreenshotMovie>());
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Activates the UI root object only when conf.show is 1, otherwise deactivates it.
	/// </summary>
	public class Node_Script_ShowUI : ScriptNode<Script_ShowUI>  {
		public Node_Script_ShowUI() {}
		public override BHS execute(object agent) {
			UI.root.gameObject.SetActive(conf.show == 1u);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Forces the resolved character's xp to conf.level.
	/// </summary>
	public class Node_Script_ForceCharacterLevel : ScriptNode<Script_ForceCharacterLevel>  {
		public Node_Script_ForceCharacterLevel() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var ch = go.EnsureComponent<Character>();
			ch.xp.ForceLevel(conf.level);
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_GenerateCharacterEquipment : ScriptNode<Script_GenerateCharacterEquipment>  {
		public Node_Script_GenerateCharacterEquipment() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var ch = go.EnsureComponent<Character>();
			ch.GenerateEquipment(conf.weapon_type);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Clears equipment first, then abilities, on the resolved character.
	/// </summary>
	public class Node_Script_ResetCharacterEquipment : ScriptNode<Script_ResetCharacterEquipment>  {
		public Node_Script_ResetCharacterEquipment() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var unit = go.EnsureComponent<Character>();
			unit.equipment.Clear();
			unit.abilities.Clear();
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_SleepPlayer : ScriptNode<Script_SleepPlayer>  {
		public Node_Script_SleepPlayer() {}
		public override BHS execute(object agent) {
			// Calls Sleep on the global player and succeeds.
			G.self.player.Sleep();
			return BHS.SUCCESS;
		}
	}
	/// <summary>
	/// Counts ticks. init resets count. The first execute creates a GameObject, keeps its Transform
	/// and destroys the object. Traced: calls with count 0 through 100 each increment and return
	/// RUNNING, so the 102nd call is the one that writes t.position and returns SUCCESS.
	/// </summary>
	public class Node_Script_Exception : ScriptNode<Script_Exception>  {
		public Node_Script_Exception() {}
		
		int count;
		Transform t;
		
		public override void init(object agent) {
			count = 0;
		}
		
		public override BHS execute(object agent) {
			if (count == 0) {
				var go = new GameObject("sector_vis");
				t = go.transform;
				GameObject.Destroy(go); go = null;
			}
			
			if (count > 100) {
				t.position = new Vector3(0, 0, 0);
				return BHS.SUCCESS;
			}
			
	  		++count;
			
			return BHS.RUNNING;
		}
	}

	/// <summary>
	/// Sets Unity's Time.captureFramerate. 0 lets time run normally; a positive value makes each
	/// frame advance game time by a fixed 1/val seconds.
	/// </summary>
	public class Node_Script_SetCaptureFrameRate : ScriptNode<Script_SetCaptureFrameRate>  {
		public Node_Script_SetCaptureFrameRate() {}
		public override BHS execute(object agent) {
			Time.captureFramerate = conf.val;
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Calls DebugUI.KillUnits with true and succeeds.
	/// </summary>
	public class Node_Script_KillUnits : ScriptNode<Script_KillUnits>  {
		public Node_Script_KillUnits() {}
		public override BHS execute(object agent) {
			DebugUI.KillUnits(true);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Sets the static BaseAI.stop_update flag, which is shared rather than per agent; it is true
	/// only when val is 1.
	/// </summary>
	public class Node_Script_StopAIUpdate : ScriptNode<Script_StopAIUpdate>  {
		public Node_Script_StopAIUpdate() {}
		public override BHS execute(object agent) {
			
      		BaseAI.stop_update = conf.val == 1;
	    
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Sets force_is_bot on the global player, true only when val is 1.
	/// </summary>
	public class Node_Script_SetIsBot : ScriptNode<Script_SetIsBot>  {
		public Node_Script_SetIsBot() {}
		public override BHS execute(object agent) {
			
      		G.self.player.force_is_bot = conf.val == 1;
	    
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Waits until the resolved unit is hit again. init snapshots its hit_count. execute succeeds
	/// once the count rises above the snapshot, or once the target is null or dead, so those cases
	/// end the wait instead of leaving it RUNNING.
	/// </summary>
	public class Node_Script_WaitUnitHit : ScriptNode<Script_WaitUnitHit>  {
		public Node_Script_WaitUnitHit() {}
		
		uint hit_count;
		Unit target;

		public override void init(object agent) {
			target = TargetUtils.Resolve(conf.target, agent as GameObject).AsComponent<Unit>();

			hit_count = target.hit_count;
		}
		public override BHS execute(object agent) {
			if (target == null || target.is_dead || target.hit_count > hit_count) {
				return BHS.SUCCESS;
			}

			return BHS.RUNNING;
		}
		public override void deinit(object agent) {
			// Drops the reference so the node instance no longer holds the unit between runs.
			target = null;
		}
	}

	/// <summary>
	/// Stores the resolved target's hit_count in the target's own memory, not the agent's.
	/// </summary>
	public class Node_Script_GetUnitHitCount : ScriptNode<Script_GetUnitHitCount>  {
		public Node_Script_GetUnitHitCount() {}

		public override BHS execute(object agent) {
			var target = TargetUtils.Resolve(conf.target, agent as GameObject).AsComponent<Unit>();
			
			target.memory.Set(conf.var, target.hit_count);

			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Computes a point just inside the camera view for a unit that is not fully in bounds; a unit
	/// already fully in bounds fails.
	/// </summary>
	public class Node_Script_GetNearestPosInView : ScriptNode<Script_GetNearestPosInView>  {
		public Node_Script_GetNearestPosInView() {}
		
    	/// <summary>
    	/// Pushes the linecast start this far further from the view centre, so the cast begins
    	/// behind the unit before heading in.
    	/// </summary>
    	static readonly float LINE_CAST_OFFSET = 30f;
		
		public override BHS execute(object agent) {
			WorldCamera wcam = G.self.wcamera;
			Unit unit = agent.AsComponent<Unit>();

		    if (wcam.IsFullyInBounds(unit)) {
				return BHS.FAILURE;
		    }

			Vector3 dir = (wcam.GetCenter() - unit.transform.position).normalized;
			
			Vector3 stop_at = wcam.LinecastBounds(unit.transform.position - dir * LINE_CAST_OFFSET, wcam.GetCenter());
				
			// Example: unit at (0,0,-100), centre (0,0,0), so dir is (0,0,1) and the cast starts
			// at (0,0,-130). If the bounds are hit at (0,0,-50), the default offset of 25 gives
			// (0,0,-25), which is nav-capped before storing.
			Vector3 nearest_point = stop_at + dir * conf.bound_offset;
				
			unit.memory.Set(conf.var, nearest_point.CapNavPosition());
				
			return BHS.SUCCESS;
		}
		
	}

	public class Node_Script_TutorialShowNameUI : ScriptNode<Script_TutorialShowNameUI>  {
		public Node_Script_TutorialShowNameUI() {}

		/// <summary>
		/// Static, so one delegate that sets floater to false is reused for every NameUI opened by
		/// this node.
		/// </summary>
		static UI.UIWindowInitializer<NameUI> open_not_floater = (w) => {
			w.floater = false; 
		};

		public override BHS execute(object agent) {
			UI.Open(open_not_floater);

			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Finds the dungeon for the current location id, casts it with as to TreasureSearchDungeon and
	/// writes its Random() result to memory.
	/// </summary>
	public class Node_Script_TSRandom : ScriptNode<Script_TSRandom>  {
		public Node_Script_TSRandom() {}
		public override BHS execute(object agent) {
  			var dun = WorldNavigator.FindDungeonForLocation(G.self.curr_loc_id) as TreasureSearchDungeon;
			var m = agent.AsComponent<Memory>();
  			m.Set(conf.var, dun.Random());
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Shows floating text once, from init. conf.text is used when not empty, else conf.i18n_text.
	/// An empty conf.obj puts a hit text on the agent unit.
	/// </summary>
	public class Node_Script_ShowFText : ScriptNode<Script_ShowFText>  {
		public Node_Script_ShowFText() {}
		public override void init(object agent) {
			var text = conf.text != string.Empty? conf.text : conf.i18n_text;

   			if (conf.obj == string.Empty) {
	   			var unit = agent.AsComponent<Unit>();
				unit.MakeHitFText(text, conf.style);
   			} else {
				// An empty conf.root falls back to the global game object as the search root.
				GameObject parent_root = conf.root != string.Empty? ObjectSearchRef.Resolve(conf.root) : G.self.gameObject;
				// With a root, obj is looked up as a descendant by name; if the root resolves to
				// null, obj is resolved on its own.
				GameObject obj = parent_root != null? parent_root.FindChildRecursive(conf.obj) : ObjectSearchRef.Resolve(conf.obj);
				if (obj != null) {
					// Raises the text conf.offset units above the found object; nothing is shown
					// if no object was found.
					Vector3 pos = obj.transform.position; pos.y += conf.offset;
					FText.Create(text, pos, conf.style);
				}
   			}
		}
	}

	/// <summary>
	/// Reads the resolved unit's HP_MAX into the agent's memory, not the target's.
	/// </summary>
	public class Node_Script_GetUnitHPMax : ScriptNode<Script_GetUnitHPMax>  {
		public Node_Script_GetUnitHPMax() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var un = go.EnsureComponent<Unit>();
      		var m = agent.AsComponent<Memory>();
			m.Set(conf.var, un.combat.HP_MAX);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Reads the resolved unit's combat APS into the agent's memory.
	/// </summary>
	public class Node_Script_GetUnitAPS : ScriptNode<Script_GetUnitAPS>  {
		public Node_Script_GetUnitAPS() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var un = go.EnsureComponent<Unit>();
      		var m = agent.AsComponent<Memory>();
			m.Set(conf.var, un.combat.GetAPS());
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_GetUnitBaseDamage : ScriptNode<Script_GetUnitBaseDamage>  {
		public Node_Script_GetUnitBaseDamage() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var un = go.EnsureComponent<Unit>();
      		var m = agent.AsComponent<Memory>();
			// Both damage bounds are cast to float before they are stored in two separate
			// variables.
			var br = un.combat.GetBaseDamage();
      		m.Set(conf.min, (float)br.min);
      		m.Set(conf.max, (float)br.max);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Random.Range(0, 3) over ints yields 0, 1 or 2, so each of the three hire cheats is picked
	/// with equal chance.
	/// </summary>
	public class Node_Script_CheatHireFriend : ScriptNode<Script_CheatHireFriend>  {
		public Node_Script_CheatHireFriend() {}
		public override BHS execute(object agent) {
			var s = UnityEngine.Random.Range(0, 3);
			if (s == 0) { Cheats.HireMelee(); }
			else if (s == 1) { Cheats.HireArcher(); }
			else { Cheats.HireWizard(); }
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// The counter named conf.name is created here with an icon and start value; the Set and Remove
	/// nodes address it by the same name.
	/// </summary>
	public class Node_Script_AddAbilityCounter : ScriptNode<Script_AddAbilityCounter>  {
		public Node_Script_AddAbilityCounter() {}
		public override BHS execute(object agent) {
			var ui = UI.Find<AbilityCountersUI>();
			ui.ability_counters.Add(conf.name, conf.icon, conf.val);
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_SetAbilityCounter : ScriptNode<Script_SetAbilityCounter>  {
		public Node_Script_SetAbilityCounter() {}
		public override BHS execute(object agent) {
			var ui = UI.Find<AbilityCountersUI>();
			ui.ability_counters.SetValue(conf.name, conf.val);
			return BHS.SUCCESS;
		}
	}

	public class Node_Script_RemoveAbilityCounter : ScriptNode<Script_RemoveAbilityCounter>  {
		public Node_Script_RemoveAbilityCounter() {}
		public override BHS execute(object agent) {
			var ui = UI.Find<AbilityCountersUI>();
			ui.ability_counters.Remove(conf.name);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Succeeds when the global game reports IsInTown.
	/// </summary>
	public class Node_Script_IsInTown : ScriptNode<Script_IsInTown>  {
		public Node_Script_IsInTown() {}
		public override BHS execute(object agent) {
      		return G.self.IsInTown() ? BHS.SUCCESS : BHS.FAILURE;
		}
	}

	/// <summary>
	/// Resolves the target relative to the agent, reads its xp level, converts it through int to
	/// uint and stores it in the agent's memory.
	/// </summary>
	public class Node_Script_GetCharacterLevel : ScriptNode<Script_GetCharacterLevel>  {
		public Node_Script_GetCharacterLevel() {}
		public override BHS execute(object agent) {
			var go = agent as GameObject;
			var ch = TargetUtils.Resolve(conf.target, go).AsComponent<Character>();
      		var m = go.AsComponent<Memory>();
			uint level = (uint)(int)ch.xp.level;
			
      		m.Set(conf.var, level);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Same as Node_Script_GetCharacterLevel but reads combat.attack_level.
	/// </summary>
	public class Node_Script_GetCharacterAttackLevel : ScriptNode<Script_GetCharacterAttackLevel>  {
		public Node_Script_GetCharacterAttackLevel() {}
		public override BHS execute(object agent) {
			var go = agent as GameObject;
			var ch = TargetUtils.Resolve(conf.target, go).AsComponent<Character>();
      		var m = go.AsComponent<Memory>();
			uint level = (uint)(int)ch.combat.attack_level;
			
      		m.Set(conf.var, level);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Calls ForceArmor on the resolved unit's combat with conf.value.
	/// </summary>
	public class Node_Script_ForceArmor : ScriptNode<Script_ForceArmor>  {
		public Node_Script_ForceArmor() {}
		public override BHS execute(object agent) {
			var go = TargetUtils.Resolve(conf.target, agent as GameObject);
			var un = go.EnsureComponent<Unit>();
			un.combat.ForceArmor(conf.value);
			return BHS.SUCCESS;
		}
	}

	/// <summary>
	/// Copies time_on_level from the global level stats into memory.
	/// </summary>
	public class Node_Script_GetTimeOnLevel : ScriptNode<Script_GetTimeOnLevel>  {
		public Node_Script_GetTimeOnLevel() {}
		public override BHS execute(object agent) {
      		var m = agent.AsComponent<Memory>();
			m.Set(conf.var, G.self.level_stats.time_on_level);
			return BHS.SUCCESS;
		}
	}
}
