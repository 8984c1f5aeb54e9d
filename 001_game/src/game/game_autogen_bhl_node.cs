/*
 * Behaviour-tree nodes that let bhl scripts read and change game state. Each class wraps its
 * config conf, usually resolves a target GameObject from conf.target relative to the agent through
 * TargetUtils.Resolve, then acts on its Unit, Character or Memory component. execute returns
 * SUCCESS or FAILURE at once for one-shot actions and checks, or RUNNING for nodes that wait
 * across ticks. Getters store results in memory under the variable named in conf. Nodes with
 * fields set them in init and read them in execute, so they rely on init running first each time
 * the node starts.
 */
namespace game
{
using System;
using bhl;
/// <summary>
/// Writes a static field, so the multiplier is shared globally rather than tied to the agent.
/// </summary>
public class Node_Script_SetCooldownMultiplier : ScriptNode<Script_SetCooldownMultiplier>
{
    public override BHS execute(System.Object agent)
    {
        Abilities.cooldown_multiplier = conf.value;  
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetCharacterTargetSelectionPrefab : ScriptNode<Script_SetCharacterTargetSelectionPrefab>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject)).AsComponent<Character>();
        character.SetSelectionPrefab(conf.prefab);  
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetUnitHealthBarPrefab : ScriptNode<Script_SetUnitHealthBarPrefab>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = (TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject)).AsComponent<Unit>();
        unit.SetHealthBarPrefab(conf.prefab);  
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Reseeds Unity's global generator, so every later UnityEngine.Random call, including the tree
/// time offsets drawn in Start, follows the same sequence for the same seed.
/// </summary>
public class Node_Script_SetRandomSeed : ScriptNode<Script_SetRandomSeed>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.Random.seed = conf.value;  
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetCharacterNickNameLabelColor : ScriptNode<Script_SetCharacterNickNameLabelColor>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject)).AsComponent<Character>();
        // The config channels, alpha included, are cast to float to build the Unity colour.
        UnityEngine.Color color = new UnityEngine.Color((float)conf.color.r, (float)conf.color.g, (float)conf.color.b, (float)conf.color.a);
        character.SetNickNameLabelColor(color);  
        return BHS.SUCCESS;
    }
}
public class Node_Script_ShowCharacterNickNameLabel : ScriptNode<Script_ShowCharacterNickNameLabel>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject)).AsComponent<Character>();
        // Any non-zero value shows the label; only 0 hides it.
        character.ShowNickNameLabel(conf.show != 0);  
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Succeeds at the first unit in G.self.units whose combat target is the resolved unit, and fails
/// if none matches or the list is empty. The list is not filtered by side here.
/// </summary>
public class Node_Script_IsUnitUnderEnemyTarget : ScriptNode<Script_IsUnitUnderEnemyTarget>
{
    public override BHS execute(System.Object agent)
    {
        Unit affected_unit = (TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject)).AsComponent<Unit>();
        for(int i = 0; i < G.self.units.Count; ++i)
        {
            Unit unit = G.self.units[i];
            if(unit.combat.target == affected_unit)
            {
                return BHS.SUCCESS;
            }
        }
        return BHS.FAILURE;
    }
}
/// <summary>
/// Finishes only after the window has been opened and then closed. opened is set in the UI.Open
/// callback, and execute keeps returning RUNNING while it is false or while UI.Find still returns
/// the window.
/// </summary>
public class Node_Script_ShowArenaBattleScreen : ScriptNode<Script_ShowArenaBattleScreen>
{
    private bool opened = false;
    
    public override void init(System.Object agent)
    {
        // Reset on each init so a reused node waits for its new window instead of relying on the
        // previous run.
        opened = false;
        UI.Open<ArenaPrepareFightUI>((ArenaPrepareFightUI wnd) => 
        {
            wnd.intro_duration_sec = (float)conf.intro_duration;
            wnd.steps = conf.countdown_steps;
            wnd.countdown_duration_sec = (float)conf.countdown_duration;
            opened = true;
        });  
    }
    
    public override BHS execute(System.Object agent)
    {
        if(!opened || UI.Find<ArenaPrepareFightUI>() != null)
        {
            return BHS.RUNNING;
        }
        return BHS.SUCCESS;
    }
}
public class Node_Script_ArenaEndFight : ScriptNode<Script_ArenaEndFight>
{
    public override BHS execute(System.Object agent)
    {
        // Only values above 0 count as a win; 0 or below ends the fight as lost.
        PvpArena.EndFight(conf.won > 0);  
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Keeps to.party equal to from.party while both CombatUnits exist. Each tick copies the value and
/// returns RUNNING, and the node succeeds only once either object or component can no longer be
/// found.
/// </summary>
public class Node_Script_CopyPartyGuard : ScriptNode<Script_CopyPartyGuard>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.GameObject from_go = TargetUtils.Resolve(conf.from, agent as UnityEngine.GameObject);
        UnityEngine.GameObject to_go = TargetUtils.Resolve(conf.to, agent as UnityEngine.GameObject);
        // Unity's overloaded == treats destroyed objects as null, so a destroyed side also ends
        // the node.
        if (from_go == null || to_go == null)
            return BHS.SUCCESS;
        var from = from_go.GetComponent<CombatUnit>();
        var to = to_go.GetComponent<CombatUnit>();
        if (from == null || to == null)
            return BHS.SUCCESS;
        to.party = from.party;
        return BHS.RUNNING;
    }
}
/// <summary>
/// Reads from the agent itself, not from conf.target. The first equipped item whose proto is a
/// ProtoQuiver supplies stack size, its value 0 as damage bonus, and restore tick, each written to
/// the memory variable named in conf. Without a quiver the node fails.
/// </summary>
public class Node_Script_GetQuiverParams : ScriptNode<Script_GetQuiverParams>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        for (int i = 0; i < character.equipment.slots.Count; ++i)
        {
            EquipmentSlot eslot = character.equipment.slots[i];
            if (eslot.item.proto is ProtoQuiver)
            {
                Quiver q = Quiver.Make(eslot.item);
                character.memory.Set(conf.stack_size, q.GetStackSize());
                character.memory.Set(conf.damage_bonus, q.GetValue(0));
                character.memory.Set(conf.restore_tick, q.GetRestoreTickTime());
                return BHS.SUCCESS;
            }
        }
        return BHS.FAILURE;
    }
}
/// <summary>
/// Same scan as the quiver node but for the first ProtoFocus item; it fails without touching memory
/// if none is equipped.
/// </summary>
public class Node_Script_GetFocusParams : ScriptNode<Script_GetFocusParams>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        for (int i = 0; i < character.equipment.slots.Count; ++i)
        {
            EquipmentSlot eslot = character.equipment.slots[i];
            if (eslot.item.proto is ProtoFocus)
            {
                Focus q = Focus.Make(eslot.item);
                character.memory.Set(conf.restore_tick, q.GetRestoreTickTime());
                character.memory.Set(conf.restore_tick_percent, q.GetRestoreTickPercent());
                character.memory.Set(conf.damage_absorption, q.GetDamageAbsorption());
                // Shield maximum is the focus value scaled by the unit's HP tweak: a value of 200
                // with Get(true) returning 1.5 stores 300.
                character.memory.Set(conf.shield_max, (float)q.GetValue(0) * character.combat.global_hp_tweak.Get(true));
                return BHS.SUCCESS;
            }
        }
        return BHS.FAILURE;
    }
}
/// <summary>
/// The shield is written into the target's memory, not the agent's, so scripts reading it must look
/// at the target.
/// </summary>
public class Node_Script_GetUnitMagicShield : ScriptNode<Script_GetUnitMagicShield>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.GameObject target_go = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject);
        Unit target_unit = target_go.GetComponent<Unit>();
        target_unit.memory.Set(conf.var, target_unit.combat.magic_shield);
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetUnitMagicShield : ScriptNode<Script_SetUnitMagicShield>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.GameObject target_go = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject);
        Unit target_unit = target_go.GetComponent<Unit>();
        target_unit.combat.SetMagicShield(conf.value);
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetUnitMagicShieldDamageAbsorption : ScriptNode<Script_SetUnitMagicShieldDamageAbsorption>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.GameObject target_go = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject);
        Unit target_unit = target_go.GetComponent<Unit>();
        target_unit.combat.SetMagicShieldDamageAbsorption((float)conf.value);
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Only exactly 1 disables; 0, 2 or any other value re-enables. The flag is static on MainUI, not
/// per agent.
/// </summary>
public class Node_Script_DisableInventory : ScriptNode<Script_DisableInventory>
{
    public override BHS execute(System.Object agent)
    {
        MainUI.inventory_disabled = conf.disable == 1;
        return BHS.SUCCESS;
    }
}
public class Node_Script_DisableUnitHealing : ScriptNode<Script_DisableUnitHealing>
{
    public override BHS execute(System.Object agent)
    {
        UnityEngine.GameObject target_go = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject);
        Unit target_unit = target_go.GetComponent<Unit>();
        // Per-unit flag; only exactly 1 disables healing.
        target_unit.abilities.healing_disabled = conf.disable == 1;
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Succeeds without acting when the agent has no Character, or when only_for_player is 1 and the
/// agent is not G.self.player, so this node never fails.
/// </summary>
public class Node_Script_AddBoosterIcon : ScriptNode<Script_AddBoosterIcon>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        if (character == null)
            return BHS.SUCCESS;
        
        if (conf.only_for_player == 1 && (agent).AsComponent<Character>() != G.self.player)
            return BHS.SUCCESS;
        
        character.booster_icons.AddIcon(conf.name, conf.info);

        return BHS.SUCCESS;
    }
}
/// <summary>
/// Shows an icon only while the node runs: init adds it, execute returns RUNNING indefinitely, and
/// deinit removes it when the tree leaves the node. NeedSkip applies the same checks in all three,
/// so add and remove stay paired, and a skipped node returns SUCCESS at once.
/// </summary>
public class Node_Script_AddBoosterIconTemp : ScriptNode<Script_AddBoosterIconTemp>
{
    private Character character = null;
    
    public bool NeedSkip(System.Object agent)
    {
        if (character == null)
            return true;
        if (conf.only_for_player == 1 && (agent).AsComponent<Character>() != G.self.player)
            return true;
        return false;
    }
    
    public override void init(System.Object agent)
    {
        // Must be assigned before NeedSkip, which returns true while character is null.
        character = (agent).AsComponent<Character>();
        if (NeedSkip(agent))
            return;
        character.booster_icons.AddIcon(conf.name, conf.info);
    }
    
    public override BHS execute(System.Object agent)
    {
        if (NeedSkip(agent))
            return BHS.SUCCESS;
        return BHS.RUNNING;
    }
    
    public override void deinit(System.Object agent)
    {
        if (NeedSkip(agent))
            return;
        character.booster_icons.RemoveIcon(conf.name);
        // Clearing it makes any later call skip until init runs again.
        character = null;
    }
}
public class Node_Script_UpdateBoosterIcon : ScriptNode<Script_UpdateBoosterIcon>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        if (character == null)
            return BHS.SUCCESS;
        if (conf.only_for_player == 1 && (agent).AsComponent<Character>() != G.self.player)
            return BHS.SUCCESS;
        // progress is cast to float; counter is passed as given.
        character.booster_icons.UpdateIcon(conf.name, conf.counter, (float)conf.progress);
        return BHS.SUCCESS;
    }
}
public class Node_Script_RemoveBoosterIcon : ScriptNode<Script_RemoveBoosterIcon>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        if (character == null)
            return BHS.SUCCESS;
        if (conf.only_for_player == 1 && (agent).AsComponent<Character>() != G.self.player)
            return BHS.SUCCESS;
        character.booster_icons.RemoveIcon(conf.name);
        return BHS.SUCCESS;
    }
}
public class Node_Script_BlinkBoosterIcon : ScriptNode<Script_BlinkBoosterIcon>
{
    public override BHS execute(System.Object agent)
    {
        Character character = (agent).AsComponent<Character>();
        if (character == null)
            return BHS.SUCCESS;
        if (conf.only_for_player == 1 && character != G.self.player)
            return BHS.SUCCESS;
        UnityEngine.Color color = new UnityEngine.Color((float)conf.color.r, (float)conf.color.g, (float)conf.color.b, (float)conf.color.a);
        // A non-empty name blinks that named icon; an empty or null name falls back to blinking
        // the booster with conf.type_id.
        if (!string.IsNullOrEmpty(conf.name))
        {
            character.booster_icons.Blink(conf.name, color);
        }
        else
        {
            character.boosters.Blink(conf.type_id, color);
        }
        return BHS.SUCCESS;
    }
}
public class Node_Script_GetBoosterStack : ScriptNode<Script_GetBoosterStack>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        uint stack;
        // When GetStack reports no stack, the variable is left unchanged yet the node still
        // succeeds, so a value from an earlier run can remain.
        if (unit.boosters.GetStack(conf.type_id, out stack))
        {
            unit.memory.Set(conf.stack, stack);
        }
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Waits until the chosen kill counter changes from the value captured in init. With a snapshot of
/// 3, execute returns RUNNING while it reads 3 and SUCCESS once it reads 4 or any other value.
/// </summary>
public class Node_Script_WaitKill : ScriptNode<Script_WaitKill>
{
    private uint kills = 0;

    public override void init(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        // Only by_weapon equal to 1 selects weapon_kills; any other value uses total kills.
        // execute repeats the same expression so both compare the same counter.
        kills = conf.by_weapon != 1 ? unit.combat.kills : unit.combat.weapon_kills;
    }
    
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        uint current_kills = conf.by_weapon != 1 ? unit.combat.kills : unit.combat.weapon_kills;
        if (current_kills == kills)
        {
            return BHS.RUNNING;
        }
        return BHS.SUCCESS;
    }
}
public class Node_Script_GetLastKilledUnitHP : ScriptNode<Script_GetLastKilledUnitHP>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        // A recorded HP of 0 means there is no kill to report, so the node fails and leaves memory
        // as is.
        if (unit.combat.last_killed_unit_hp == 0) 
        {
            return BHS.FAILURE;
        }
        unit.memory.Set(conf.hp, unit.combat.last_killed_unit_hp);
        return BHS.SUCCESS;
    }
}
/// <summary>
/// Unlike GetQuiverParams this resolves conf.target. The first quiver's proto id goes into that
/// character's memory, and the node fails if there is no quiver.
/// </summary>
public class Node_Script_GetQuiverProtoId : ScriptNode<Script_GetQuiverProtoId>
{
    public override BHS execute(System.Object agent)
    {
        Character character = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Character>();
        for (int i = 0; i < character.equipment.slots.Count; ++i)
        {
            EquipmentSlot eslot = character.equipment.slots[i];
            if (eslot.item.proto is ProtoQuiver)
            {
                character.memory.Set(conf.var, eslot.item.proto.id);
                return BHS.SUCCESS;
            }
        }
        return BHS.FAILURE;
    }
}
/// <summary>
/// Same as the quiver id lookup, for the first ProtoFocus item.
/// </summary>
public class Node_Script_GetFocusProtoId : ScriptNode<Script_GetFocusProtoId>
{
    public override BHS execute(System.Object agent)
    {
        Character character = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Character>();
        for (int i = 0; i < character.equipment.slots.Count; ++i)
        {
            EquipmentSlot eslot = character.equipment.slots[i];
            if (eslot.item.proto is ProtoFocus)
            {
                character.memory.Set(conf.var, eslot.item.proto.id);
                return BHS.SUCCESS;
            }
        }
        return BHS.FAILURE;
    }
}
public class Node_Script_GetUnitHPPercent : ScriptNode<Script_GetUnitHPPercent>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        unit.memory.Set(conf.var, unit.combat.HP_PERCENT);
        return BHS.SUCCESS;
    }
}
public class Node_Script_SetUnitHPPercent : ScriptNode<Script_SetUnitHPPercent>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        unit.combat.SetHPPercent((float)conf.value);
        return BHS.SUCCESS;
    }
}
public class Node_Script_GetUnitKillsAmount : ScriptNode<Script_GetUnitKillsAmount>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        // Stores total kills; the weapon-only counter is not used here.
        unit.memory.Set(conf.var, unit.combat.kills);
        return BHS.SUCCESS;
    }
}
public class Node_Script_ProtoId2Var : ScriptNode<Script_ProtoId2Var>
{
    public override BHS execute(System.Object agent)
    {
        Memory memory = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Memory>();
        // Stores the configured proto id itself, not one read from the target, into the target's
        // Memory.
        memory.Set(conf.var, conf.proto);
        return BHS.SUCCESS;
    }
}
public class Node_Script_IsUnitProtoEqual : ScriptNode<Script_IsUnitProtoEqual>
{
    public override BHS execute(System.Object agent)
    {
        Unit unit = TargetUtils.Resolve(conf.target, agent as UnityEngine.GameObject).EnsureComponent<Unit>();
        // Condition node: SUCCESS when the unit's proto id equals conf.proto, FAILURE otherwise.
        if (unit.proto.id == conf.proto)
        {
            return BHS.SUCCESS;
        }
        return BHS.FAILURE;
    }
}
public class Node_Script_GetGuildBossParams : ScriptNode<Script_GetGuildBossParams>
{
    public override BHS execute(System.Object agent)
    {
        Memory memory = (agent).AsComponent<Memory>();
        // Only the boss level is written, into the agent's own Memory.
        memory.Set(conf.var_level, GuildBoss.GetLevel());
        return BHS.SUCCESS;
    }
}
}
