/*
 * Tracks the trigger objects the unit is inside. Enter adds an object once, exit removes it, and
 * FixedUpdate drops entries that were destroyed or deactivated.
 */
using UnityEngine;

namespace game {
public partial class Unit {

    public void FixedUpdate() {
        // Passing null removes only destroyed or inactive entries.
        RemoveAllFromActiveTriggers(null);
    }

    public void RemoveAllFromActiveTriggers(GameObject go) {
        int i = active_triggers.Count;
        // Walks backward so RemoveAt does not skip the entry after a removed one.
        while (i-- > 0) {
            if (active_triggers[i] == null
                || active_triggers[i] == go
                || !active_triggers[i].activeInHierarchy) {
                active_triggers.RemoveAt(i);
            }
        }
    }

    public void AddToActiveTriggers(GameObject go) {
        if (go != null && active_triggers.IndexOf(go) < 0) {
            active_triggers.Add(go);
        }
    }

    void OnTriggerEnter(Collider c) {
        AddToActiveTriggers(c.gameObject);
    }

    void OnTriggerExit(Collider c) {
        RemoveAllFromActiveTriggers(c.gameObject);
    }

    public bool IsTriggered(GameObject go)
    {
        // Both checks must pass, so an object that was entered and later deactivated returns
        // false.
        return active_triggers.IndexOf(go) >= 0 && go.activeInHierarchy;
    }

    public bool IsTriggered(string tag)
    {
        for (int i = 0; i < active_triggers.Count; ++i) {
            var go = active_triggers[i];
            if (go == null) {
                continue;
            }
            // Compares tags only on active entries and skips destroyed ones.
            if (go.activeInHierarchy && tag.Equals(active_triggers[i].tag)) {
                return true;
            }
        }
        return false;
    }
}
}
