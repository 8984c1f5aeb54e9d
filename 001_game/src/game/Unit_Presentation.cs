/*
 * Material tinting and outline calls, plus a health bar that follows the unit on screen in every
 * LateUpdate.
 */
using UnityEngine;

namespace game {
public partial class Unit {

    public void SetRimColor(float power, Color color) {
        gameObject.MatSetRimColor(power, color);
    }

    public void SetColor(Color color) {
        gameObject.MatSetColor(color);
    }

    public void SetOutlineColor(float width, Color color) {
        gameObject.MatSetOutlineColor(width, color);
    }

    public void Outline(bool flag) {
        gameObject.MatOutline(flag);
    }

    void UpdateHealthBar() {
        if (health_bar == null) {
            return;
        }
        // The bar is hidden at full HP, when the unit is not interactive, or for the player unit.
        // Otherwise it respects hide_health_bar and is placed by projecting a point above the unit
        // to the screen and then into UI space. Its progress is set to the HP percent, and it is
        // kept on screen while the unit is partly in view.
        if (combat.HP == combat.HP_MAX
            || !is_interactive
            || this == G.self.player)
        {
            health_bar.SetActive(false);
        }
        else if (G.self.wcamera != null && UI.camera != null) {
            health_bar.SetActive(flags.hide_health_bar.No());
            var pt = (Vector2)G.self.wcamera.camera.WorldToScreenPoint(
                transform.position + new Vector3(0, proto.health_bar_position, 0));
            health_bar.transform.position = UI.camera.ScreenToWorldPoint(pt);
            health_bar.transform.Find("progress").GetComponent<UIProgressBar>().value =
                combat.GetHPPercent();
            if (G.self.wcamera.IsPartiallyInBounds(this)) {
                health_bar.RestrictWithinScreen("background");
            }
        }
    }

    public void LateUpdate() {
        UpdateHealthBar();
    }
}

} // namespace game
