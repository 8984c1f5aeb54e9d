/*
 * Handles the unit's movement on the navigation grid. Controller collisions with other units feed
 * a stuck timer and try to push the other unit aside. Move goes through the CharacterController
 * but keeps the height unchanged. A goal position or a path describes where the unit is heading.
 */
using UnityEngine;

using Pathfinding;

namespace game {
public partial class Unit {

    void OnControllerColliderHit (ControllerColliderHit hit)
    {
        var other = hit.collider.GetComponent<Unit>();
        if (other == this || other == null || other.controller.enabled == false) {
            return;
        }
        var this_pos = transform.position;
        // The timer starts at the first collision and restarts whenever the unit has moved more
        // than 0.1 units, a squared distance of 0.01, since the last collision.
        if (last_collision_time == -1) {
            last_collision_time = Time.time;
        }
        if ((last_collision_pos - this_pos).sqrMagnitude > 0.01f) {
            last_collision_time = Time.time;
        }
        last_collision_pos = this_pos;
        OnCollision(other);
    }

    public static readonly float STUCK_TIME_THRESHOLD = 0.5f;

    /// <summary>
    /// True when collisions keep happening at the same spot for more than 0.5 seconds, for example
    /// when the unit is pressed against another for 0.6 seconds without moving.
    /// </summary>
    public bool IsStuck() {
        bool stuck = last_collision_time != -1 &&
            Time.time - last_collision_time > STUCK_TIME_THRESHOLD &&
            (last_collision_pos - transform.position).sqrMagnitude < 0.01f;
        return stuck;
    }

    public void ResetIsStuck() {
        last_collision_time = -1;
    }

    protected virtual void OnCollision(Unit other) {
        TryBumpUnit(other);
    }

    public bool IsTapped() {
        return tap_frame == Time.frameCount;
    }

    public bool CanBeBumped() {
        return is_interactive && flags.can_be_bumped.Yes();
    }

    protected bool TryBumpUnit(Unit other) {
        if (other == this) {
            return false;
        }
        if (!other.CanBeBumped()) {
            return false;
        }
        // Only a unit at least as heavy as the other may push it.
        if (mass < other.mass) {
            return false;
        }
        var right_dir = transform.right;
        var dist_dir = (other.transform.position - transform.position).normalized;
        // The push goes 0.05 units along this unit's right axis, flipped toward the side the other
        // unit stands on.
        if (Vector3.Dot(dist_dir, right_dir) <= 0) {
            right_dir *= -1;
        }
        other.Move(right_dir * 0.05f);
        return true;
    }

    public NNInfo GetNavTile(float dist2_threshold = 0) {
        var pos = transform.position;
        var info = G.self.astar.GetNearest(pos, NNConstraint.Default);
        // The threshold is a squared distance. If no node is found, or the nearest one is farther
        // away, the result is an empty NNInfo.
        if (dist2_threshold > 0) {
            if (info.node == null || ((Vector3)info.node.position - pos).sqrMagnitude > dist2_threshold) {
                return default(NNInfo);
            }
        }
        return info;
    }

    public bool GetGoPos(ref Vector3 pos) {
        pos = Vector3.zero;
        // A set goal position wins over the end point of the current path; with neither, pos stays
        // zero.
        if (!goal_pos.Empty()) {
            pos = goal_pos.Get();
            return true;
        } else if (!nav_path.Empty()) {
            var abp = nav_path.path as ABPath;
            pos = abp.originalEndPoint;
            return true;
        }
        return false;
    }

    // sets position to pos value and then randomizes it within combat radius
    public void SetSpawnPos(Vector3 pos, Quaternion rot, bool randomize) {
        if (randomize) {
            // A random point in a sphere of combat radius, flattened to the ground plane. The unit
            // is then moved back toward pos through the controller, so collisions apply.
            var dir = Random.insideUnitSphere * combat.radius;
            dir.y = 0;
            var new_pos = pos + dir;
            transform.position = new_pos;
            transform.rotation = rot;
            MoveToPos(pos);
        } else {
            transform.position = pos;
            transform.rotation = rot;
        }
    }

    public CollisionFlags MoveToPos(Vector3 new_pos) {
        return Move(new_pos - transform.position);
    }

    public CollisionFlags Move(Vector3 dir) {
        // The height is saved and put back, so controller moves never change y.
        float save_y = transform.position.y;
        var cf = controller.Move(dir);
        Vector3 pos = transform.position;
        pos.y = save_y;
        transform.position = pos;
        // A move with no collisions clears the stuck timer.
        if (cf == CollisionFlags.None) {
            ResetIsStuck();
        }
        return cf;
    }

    public void SetGoPos(Vector3 pos) {
        UnsetGoPos();
        goal_pos.Set(pos);
    }

    public bool HasGoPos() {
        return !goal_pos.Empty() || nav_path.IsValid();
    }

    public void UnsetGoPos() {
        goal_pos.Unset();
        nav_path.Release();
    }
}

} // namespace game
