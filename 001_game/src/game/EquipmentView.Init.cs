// The set-up of EquipmentView that its fields and handlers imply: the view works on a copy of the
// shown character and writes the copy's changes back to it.
using UnityEngine;

namespace game
{
    public partial class EquipmentView<InvView> where InvView : InventoryViewStub, new()
    {
        /// <summary>
        /// Shows source in window root. prefix is the path of the equipment side (slots under
        /// prefix/right_side and prefix/left_side), prefix_inv the path of the inventory side, null
        /// when the character is only looked at. finfo is the friend the character belongs to.
        /// A stats page is kept when the equipment side has an info_btn.
        /// </summary>
        public void Init(UIWindowBase root, Character source, string prefix, string prefix_inv, FriendInfo finfo = null, bool with_new_version_content = false)
        {
            this.root = root;
            this.prefix = prefix;
            this.prefix_inv = prefix_inv;
            this.finfo = finfo;
            this.with_new_version_content = with_new_version_content;
            eq_source = source;

            player = G.self.NewUnit<Character>(source.proto);
            player.name = source.name;
            SyncPlayer(source);
            player.boosters.OnDrink += eq_source.boosters.Drink;
            player.inventory.OnChange += OnInventoryChange;
            player.inventory.OnChange += SyncBack;
            player.equipment.OnChange += OnEquipmentChange;
            player.equipment.OnChange += SyncBack;
            eq_source.combat.on_modifiers_changed += UpdateCombatIndicators;
            eq_source.boosters.OnChange += OnBoostersChange;

            equipment_drag_surf = GetChild(prefix + "/equipment_drag_surf");
            equipment_drag_surf.SetActive(false);
            main_drag_surf = root.FindChild("main_drag_surf");
            txt_armor = GetChild(prefix + "/txt_armor");
            txt_damage = GetChild(prefix + "/txt_damage");
            txt_level = root.FindChild(prefix + "/txt_level");
            name_label = GetChild(prefix + "/txt_name").GetComponent<UILabel>();
            root.MakeButton(name_label.gameObject, OnClickName);
            rating_label = GetChild(prefix + "/txt_rating").GetComponent<UILabel>();
            var health = root.FindChild(prefix + "/txt_health");
            health_label = health != null ? health.GetComponent<UILabel>() : null;
            prev_name = string.Empty;

            player_cam = new GameObject("player_cam");
            player_cam.AddComponent<Camera>();
            dummy = new EquipmentCharacterDummy(player, GetChild(prefix + "/preview_spot"));

            EquipmentOnDoubleClick = DefaultDoubleClickAction;
            if (prefix_inv != null)
            {
                inv_view = new InvView();
                inv_view.root = root;
                inv_view.path = prefix_inv + "/grid";
                inv_view.inv = player.inventory;
                GetChild(prefix_inv + "/inventory_drag_surf").SetActive(false);
                InventoryOnDoubleClick = EquipFromSlot;
                upgrade_btn = root.FindChild(prefix_inv + "/upgrade_btn");
                if (upgrade_btn != null)
                    root.MakeButton(upgrade_btn, ShowUpgrade);
            }

            info_btn = root.FindChild(prefix + "/info_btn");
            if (info_btn != null)
            {
                conf = G.conf.Get<ConfStatsColorRules>("@config/stats_color_rules");
                ebp = new EmbededBoosterPanel(root.GetChild("booster_list"), player);
                root.MakeButton(info_btn, OnInfo);
                FillInfo();
                FillInfoPopups();
            }

            RefreshEquipment();
            RefreshInventory();
        }
    }
}
