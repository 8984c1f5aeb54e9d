/*
 * Resolves hits on the unit. GetHit filters out hits that cannot apply and passes the rest to
 * CombatUnit. It then reacts to the result with sound, hit effects, floating text, kill credit,
 * knockdown and injected scripts. Finally it notifies OnDamage, stamps the attacker's memory and
 * fires the GET_HIT event. Attack sounds are throttled through static fields shared by every unit,
 * and floating texts are staggered with a per-frame counter that Update resets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using bhl;

namespace game {

public partial class Unit {
    /// <summary>
    /// Static, so every Unit shares one sound history and one timer, which Update ages.
    /// </summary>
    static float last_attack_sfx_time = 0;
    static List<string> attack_sfx_list = new List<string>();
    static readonly float ATTACK_SFX_TIME_THRESHOLD = 0.2f;
    static readonly uint ATTACK_SFX_LIMIT = 4;

    /// <summary>
    /// Counts floating texts made since the last Update, so they can be staggered in time.
    /// </summary>
    int hit_text_counter = 0;

    public AttackInfo NewAttack(bool weapon = false) {
        AttackInfo info = combat.NewAttack(weapon);
        // A missed attack shows a localised "miss" text above this unit.
        if (info.status == AttackStatus.MISS) {
            MakeHitFText(L.T("miss"));
        }
        return info;
    }

    public void Kill() {
        combat.Kill();
        ai.state = EnumScriptState.DEFEAT;
        Sound.Play(gameObject, transform.position, proto.sound_defeat);
    }

    static uint KNOCK_DOWN_SCRIPT = Configs.ID("@script/knock_down");

    /// <summary>
    /// Only a critical hit on a responsive unit outside the player party qualifies. The damage must
    /// also exceed half of HP_MAX: with HP_MAX 100, a crit of 51 knocks the unit down and a crit of
    /// 50 does not.
    /// </summary>
    bool CheckAutoKnockdown(DamageInfo damage) {
        if (damage.status != DamageStatus.CRIT) {
            return false;
        }
        if (flags.is_responsive.No() || party == EnumParty.PLAYER) {
            return false;
        }
        return damage.value > combat.HP_MAX / 2;
    }

    IEnumerator DisplayHitTextDelayed(string text, Vector3 ftext_pos, EnumFTextStyle style) {
        yield return new WaitForSeconds(0.2f * hit_text_counter);
        FText.Create(text, ftext_pos, style, false, false);
    }

    /// <summary>
    /// The first text since the last Update appears at once, and each later one waits 0.2 seconds
    /// per earlier text, so the third waits 0.4. An inactive object cannot start the coroutine, so
    /// those delayed texts are skipped, but the counter still increases.
    /// </summary>
    public void MakeHitFText(string text, EnumFTextStyle style = EnumFTextStyle.HIT) {
        var ftext_pos = transform.position;
        ftext_pos.y += proto.health_bar_position + 0.2f;
        if (hit_text_counter == 0) {
            FText.Create(text, ftext_pos, style, false, false);
        } else if (gameObject.activeSelf) {
            StartCoroutine(DisplayHitTextDelayed(text, ftext_pos, style));
        }
        ++hit_text_counter;
    }

    void SpawnHitVFX(HitInfo hit) {
        // A null or empty prefab name means no effect is spawned.
        if (hit.prefab_hit == null || hit.prefab_hit.Length == 0) {
            return;
        }
        var vfx = VFX.Create(hit.prefab_hit);
        vfx.Transform(delegate(Transform vt) {
            vt.position = transform.position + controller.center;
        });
    }

    public DamageInfo GetHit(HitInfo hit) {
        var damage = new DamageInfo();
        damage.status = DamageStatus.INVALID;
        damage.value = 0;
        damage.hitter = hit.inflictor;

        // These early returns give an INVALID result without sound, OnDamage or GET_HIT. An
        // invincible unit only records the hitter.
        if (!is_interactive) {
            return damage;
        }
        if (flags.is_invincible.Yes()) {
            combat.UpdateHitter(hit.inflictor);
            return damage;
        }
        // A hit with no damage range and no script to inject has nothing to apply.
        if (hit.dmg_range.max == 0 && hit.inject_script.IsEmpty()) {
            return damage;
        }

        damage = combat.GetHit(hit);

        if (damage.status == DamageStatus.HIT || damage.status == DamageStatus.CRIT) {
            if (!hit.damage_is_muted) {
                if (damage.status == DamageStatus.CRIT && hit.sfx.crit.HasClip()) {
                    PlayGetHitSfx(hit.inflictor, hit.sfx.crit);
                } else if (hit.sfx.hit.HasClip()) {
                    PlayGetHitSfx(hit.inflictor, hit.sfx.hit);
                }
            }
            // Damage text, effects and damage sounds need at least 1 point of integer damage.
            if (damage.int_value > 0) {
                SpawnHitVFX(hit);
                var text = string.Format("- {0} {1}",
                    damage.int_value,
                    damage.status == DamageStatus.CRIT ? L.T("critical!") : string.Empty);
                MakeHitFText(text,
                    damage.status == DamageStatus.HIT ? EnumFTextStyle.HIT : EnumFTextStyle.CRIT);
                if (!hit.damage_is_muted) {
                    PlaySfx(gameObject, proto.sound_damage);
                    if (combat.HP > 0) {
                        PlaySfx(gameObject, proto.sound_damage_scream);
                    } else {
                        PlaySfx(gameObject, proto.sound_defeat);
                    }
                }
            }
            // Credits a kill to the inflictor's CombatUnit, counting weapon kills separately and
            // recording the victim's maximum HP.
            if (combat.HP == 0) {
                if (hit.inflictor != null) {
                    var killer = hit.inflictor.GetComponent<CombatUnit>();
                    if (killer != null) {
                        ++killer.kills;
                        if (hit.weapon) {
                            ++killer.weapon_kills;
                        }
                        killer.last_killed_unit_hp = combat.HP_MAX;
                    }
                }
                ai.state = EnumScriptState.DEFEAT;
            } else if (damage.force_knock_down || CheckAutoKnockdown(damage)) {
                InjectStandaloneScript(KNOCK_DOWN_SCRIPT, null, hit.inflictor);
            }
            ++hit_count;
            // The hit's script goes only to a survivor unless inject_force is set.
            if (hit.inject_force || combat.HP > 0) {
                if (!hit.inject_script.IsEmpty()) {
                    ai.AddUnique(hit.inject_script, false, null, hit.inflictor);
                }
            }
        } else if (damage.status == DamageStatus.BLOCK) {
            if (!hit.damage_is_muted && hit.sfx.block.HasClip()) {
                PlayGetHitSfx(hit.inflictor, hit.sfx.block);
            }
            SpawnHitVFX(hit);
            if (hit.show_status) {
                MakeHitFText(L.T("Block"));
            }
        } else if (damage.status == DamageStatus.DODGE) {
            if (!hit.damage_is_muted && hit.sfx.dodge.HasClip()) {
                PlayGetHitSfx(hit.inflictor, hit.sfx.dodge);
            }
            if (hit.show_status) {
                MakeHitFText(L.T("Dodge"));
            }
        }

        if (OnDamage != null) {
            OnDamage(damage);
        }

        // Records the attacker's attack count as its melee or ranged stamp, depending on the hit
        // type.
        if (hit.inflictor != null) {
            var attacker = hit.inflictor.AsComponent<Unit>();
            if (hit.type == EnumHit.MELEE) {
                attacker.memory.Set(new VarName("MELEE_ATTACK_STAMP"), (DynVal)attacker.combat.attacks);
            } else if (hit.type == EnumHit.RANGED) {
                attacker.memory.Set(new VarName("RANGED_ATTACK_STAMP"), (DynVal)attacker.combat.attacks);
            }
        }

        // A unit with no current target turns to the one that hit it.
        if (combat.target == null && hit.inflictor != null) {
            combat.cutarget = hit.inflictor.GetComponent<CombatUnit>();
        }

        ai.EventFire("GET_HIT");
        return damage;
    }
}

} // namespace game
