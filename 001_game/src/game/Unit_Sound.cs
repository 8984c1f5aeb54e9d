/*
 * Throttles attack and hit sounds with a clip history shared by all units, plays footsteps that
 * match the ground, and resets the per-frame floating text counter.
 */
using UnityEngine;
using System.Collections.Generic;
namespace game {
public partial class Unit {
    public void PlayAttackSfx(GameObject go, ConfSound sfx) {
        // A clip already in the history plays only while the history holds fewer than 4 entries. A
        // new clip removes the oldest entry and always plays.
        if (attack_sfx_list.IndexOf(sfx.clip) >= 0) {
            if (attack_sfx_list.Count < ATTACK_SFX_LIMIT) {
                PlaySfx(go, sfx);
            }
        } else {
            if (attack_sfx_list.Count > 0) {
                attack_sfx_list.RemoveAt(0);
            }
            PlaySfx(go, sfx);
        }
    }

    public void PlayGetHitSfx(GameObject go, ConfSound sfx) {
        PlayAttackSfx(go, sfx);
    }

    void PlaySfx(GameObject go, ConfSound sfx) {
        if (sfx.HasClip() == false) {
            return;
        }
        // Every played clip is added to the shared history.
        attack_sfx_list.Add(sfx.clip);
        Sound.Play(go, transform.position, sfx);
    }

    public void Update() {
        hit_text_counter = 0;
        // The timer is static, so across all units only one history entry is dropped in each 0.2
        // second window.
        if (Time.time - last_attack_sfx_time > ATTACK_SFX_TIME_THRESHOLD) {
            last_attack_sfx_time = Time.time;
            if (attack_sfx_list.Count > 0) {
                attack_sfx_list.RemoveAt(0);
            }
        }
    }

    void LookupAndPlayStepSound(bool is_left) {
        List<ConfStepSound> sounds = is_left ? proto.step_sounds.left : proto.step_sounds.right;
        EnumGroundType ground = G.self.curr_loc.proto.ground_type;
        // Plays the first step sound that matches the current location's ground type. Player units
        // use the Sound.Play overload without a position.
        for (int i = 0; i < sounds.Count; ++i) {
            if (sounds[i].ground == ground) {
                if (party == EnumParty.PLAYER) {
                    Sound.Play(gameObject, sounds[i].sound, 0);
                } else {
                    Sound.Play(gameObject, transform.position, sounds[i].sound);
                }
                break;
            }
        }
    }

    public void SoundStepLeft() {
        LookupAndPlayStepSound(true);
    }

    public void SoundStepRight() {
        LookupAndPlayStepSound(false);
    }
}
}
