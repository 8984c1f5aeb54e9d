/*
 * Drives a character equipment screen. It keeps a working character, `player`, alongside the
 * character being shown, `eq_source`, and draws equipment slots, a stats panel with colored
 * values, and three info popups. Event handlers mostly just set flags (`refresh_equipment`,
 * `refresh_inventory`, `sync_back`, `reset_cooldowns`), and `Update` applies them once per frame
 * in a fixed order. `DoSyncBack` copies inventory and equipment from `player` back to `eq_source`
 * and then updates the armor and damage labels one frame later. `Destruct` unhooks the `eq_source`
 * handlers and flushes any pending sync-back before it releases the working character.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace game
{
    public partial class EquipmentView<InvView> where InvView : InventoryViewStub, new()
    {
        public GameObject equipment_drag_surf { get; private set; }
        public Character player { get; private set; }
        /// <summary>
        /// When true, the armor, damage, health and rating labels show "???" instead of computed
        /// numbers.
        /// </summary>
        public bool with_new_version_content { get; private set; }

        /// <summary>
        /// Every path string used in this class, such as "front/stats" or prefix + "/info_btn", is
        /// resolved against the root window through this helper.
        /// </summary>
        GameObject GetChild(string name)
        {
            return root.GetChild(name);
        }

        private GameObject upgrade_btn;
        private GameObject txt_level;
        private GameObject txt_damage;
        private GameObject txt_armor;
        private UILabel name_label;
        private UILabel rating_label;
        private UILabel health_label;
        private GameObject player_cam;
        public InvView inv_view;
        /// <summary>
        /// Root-relative path of the equipment area. Slot lookups build "prefix/right_side/NAME"
        /// and "prefix/left_side/NAME" from it.
        /// </summary>
        private string prefix;
        /// <summary>
        /// A null value marks friend mode. RefreshInventory then skips the inventory view,
        /// RefreshEquipment sets up no drag-and-drop, and DefaultDoubleClickAction does nothing.
        /// </summary>
        private string prefix_inv;
        private UIWindowBase root;
        /// <summary>
        /// Rebuilt on each RefreshEquipment. It holds only non-empty slots, in the order of
        /// player.equipment.slots, and a slot's index here becomes its drag component's slot_idx.
        /// </summary>
        public List<GameObject> eslots = new List<GameObject>();

        /// <summary>
        /// The two inventory callbacks are passed to inv_view.RefreshInventory.
        /// OnEquipmentItemDoubleClick invokes EquipmentOnDoubleClick without a null check, so it
        /// must be assigned before any equipment slot can be double-clicked.
        /// </summary>
        public UIEventListener.VoidDelegate InventoryOnClick;
        public UIEventListener.VoidDelegate InventoryOnDoubleClick;
        public UIEventListener.VoidDelegate EquipmentOnDoubleClick;

        /// <summary>
        /// Optional hook, called after each filled equipment slot has been set up, with the slot
        /// object and its item.
        /// </summary>
        public InventoryViewStub.OnFillItem on_fill;

        public EmbededBoosterPanel ebp;
        GameObject main_drag_surf;

        /// <summary>
        /// Cleared by both the equipment double-click handler and EquipFromSlot.
        /// </summary>
        public bool slot_clicked_once;

        /// <summary>
        /// Character whose data is displayed and receives sync-backs. The name label, combat
        /// indicators and cooldown resets all read it, not `player`.
        /// </summary>
        Character eq_source;
        EquipmentCharacterDummy dummy;
        /// <summary>
        /// A non-null finfo makes Destruct release `player` through FriendHelper, and it is the
        /// only case where the health label gets a number.
        /// </summary>
        FriendInfo finfo;

        /// <summary>
        /// Toggles between the stats page and the inventory page. The stats background flips, the
        /// stats front follows it, and the inventory view, its background and the close button take
        /// the opposite state. Leaving the stats page also closes any open info popup.
        /// </summary>
        void OnInfo(GameObject btn)
        {
            GameObject bgr_stats = GetChild("back/window_bgr_stats");
            GameObject front_stats = GetChild("front/stats");

            bgr_stats.SetActive(!bgr_stats.activeSelf);
            front_stats.SetActive(bgr_stats.activeSelf);

            // hack
            UISprite info_btn = GetChild(prefix + "/info_btn").GetComponent<UISprite>();
            info_btn.spriteName = bgr_stats.activeSelf ? "info_on_btn" : "info_off_btn";

            inv_view.SetActive(!bgr_stats.activeSelf);
            GetChild("back/window_bgr_inventory").SetActive(!bgr_stats.activeSelf);
            GetChild("front/window/close_btn").SetActive(!bgr_stats.activeSelf);

            if (!bgr_stats.activeSelf)
                CloseCurrentInfoPopup();
        }
        
        /// <summary>
        /// Checks thresholds in ascending order: at or below bad is red, at or below middling is
        /// yellow, at or below normal copies the parameter label's color, and anything above is
        /// green. Example: bad 10, middling 20, normal 40 and a value of 25 give the parameter
        /// color.
        /// </summary>
        void SetColorForProperties(GameObject properties, ConfStatsColorRule color_rule, float color_value)
        {
            UILabel value_label = properties.GetChild("txt_value").GetComponent<UILabel>();

            if (color_value <= color_rule.bad)
                value_label.color = Color.red;
            else 
                if (color_value <= color_rule.middling)
                    value_label.color = Color.yellow;
                else 
                    if (color_value <= color_rule.normal)
                        value_label.color = properties.GetChild("txt_param").GetComponent<UILabel>().color;
                    else
                        value_label.color = Color.green;
        }

        /// <summary>
        /// Scans the groups in list order. A group with an empty types list is returned as soon as
        /// it is reached, and a group listing the current weapon category is returned on a match.
        /// If nothing matches, the ranges of the last group scanned are returned. Example: groups
        /// [SWORD → r1, BOW → r2] with an AXE equipped return r2.
        /// </summary>
        List<ConfStatsColorRule> GetRule(List<ConfStatsColorRuleGroup> color_rules)
        {
            List<ConfStatsColorRule> current_color_rule = null;
            for (int i = 0; i < color_rules.Count; i++)
            {
                var rule = color_rules[i];

                if (rule.types.Count == 0)
                    return rule.ranges;

                for (int j = 0; j < rule.types.Count; j++)
                {
                    current_color_rule = rule.ranges;
                    if (rule.types[j] == player.equipment.GetWeaponCategory())
                        return current_color_rule;
                }
            }
            return current_color_rule;
        }

        /// <summary>
        /// Writes the label and value texts, then colors the value only when rules are given. The
        /// chosen ranges are walked from last to first, and the first one whose level is at or
        /// below attack_level is used; index 0 is the fallback even if its level is higher.
        /// Example: levels [1, 10, 20] with attack_level 15 pick the range at level 10. An empty
        /// range list leaves the color unchanged.
        /// </summary>
        void FillInfoRow(GameObject info, string path_to_block, string param, string value, List<ConfStatsColorRuleGroup> color_rules = null, float color_value = 0)
        {
            GameObject parameter_block = info.GetChild(path_to_block);
            UIExtensions.SetText(parameter_block.GetChild("txt_param"), param);
            UIExtensions.SetText(parameter_block.GetChild("txt_value"), value.ToString());

            if (color_rules != null && color_rules.Count > 0)
            {
                List<ConfStatsColorRule> current_color_rule = GetRule(color_rules);

                var i = current_color_rule.Count;
                while (i-- > 0)
                {
                    var rule = current_color_rule[i];
                    if (attack_level >= rule.level || i == 0)
                    {
                        SetColorForProperties(parameter_block, rule, color_value);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Formats the number with default ToString, so callers that need a "%" suffix build a
        /// string and use the other overload.
        /// </summary>
        void FillInfoRow(GameObject info, string path_to_block, string param, float value, List<ConfStatsColorRuleGroup> color_rule = null, float color_value = 0)
        {
            FillInfoRow(info, path_to_block, param, value.ToString(), color_rule, color_value);
        }

        /// <summary>
        /// Shows "N/A" when the league is not positive or the arena position is zero; otherwise
        /// shows the position.
        /// </summary>
        string GetRankText()
        {
            var rank = (uint)PvpArena.position_in_top;
            return (player.league <= 0 || rank <= 0) ? L.T("N/A") : rank.ToString();
        }
        
        /// <summary>
        /// The three Get* helpers below read attack_level, so RefreshAttackLevel must run before
        /// them. Each result is rounded to a whole number.
        /// </summary>
        float GetDodgeChance()
        {
            return Mathf.Round(player.combat.CalcEvasionPercent(attack_level, player.combat.relative_power));
        }

        float GetDamageReduction()
        {
            // The reduction is a fraction scaled to percent, for example 0.347 → 34.7 → 35.
            return Mathf.Round(player.combat.GetDamageReduction(attack_level) * 100);
        }

        /// <summary>
        /// The result can be negative. FillInfoPopups uses its sign to pick between the "reduced"
        /// and "increased" wording.
        /// </summary>
        float GetEffectReduction()
        {
            var base_effect_attack = PlayerPowerCalculator.GetBaseEffectAttackForNominalLevel((int)attack_level);
            return Mathf.Round(player.combat.CalcEffectReduction(base_effect_attack) * 100);
        }

        /// <summary>
        /// Nominal monster level that the defense figures are computed against. It stays 0 until
        /// RefreshAttackLevel runs.
        /// </summary>
        uint attack_level = 0;

        /// <summary>
        /// Raises the saved maximum dungeon difficulty to at least 2 and leaves higher values alone
        /// (0 → 2, 7 → 7), then maps it to a nominal location level.
        /// </summary>
        void RefreshAttackLevel()
        {
            uint level = (uint)PlayerPowerCalculator.GetSavedMaxDungeonDifficulty();
            level = (uint)Mathf.Clamp(level, (uint)2, level);
            attack_level = LocationComplexityAnalizer.GetLocationNominalLevel(level);
        }

        /// <summary>
        /// Rebuilds the stats panel from `player`. The power calculator is bracketed by BeginCalc
        /// and EndCalc around the three level rows. The three derived percentages are computed
        /// once, after attack_level is refreshed, and reused for both the displayed value and the
        /// color choice.
        /// </summary>
        void FillInfo()
        {
            player.combat.Refresh();
            var pc = PlayerPowerCalculator.Open(player);
            pc.BeginCalc();

            // Must come before the three derived values below, which depend on attack_level.
            RefreshAttackLevel();
            float effect_reduction = GetEffectReduction();
            float dodge_chance = GetDodgeChance();
            float damage_reduction = GetDamageReduction();

            GameObject front_stats = GetChild("front/stats");

            UISprite current_league_icon = front_stats.GetChild("league").GetComponent<UISprite>();
            current_league_icon.spriteName = ArenaUIUtils.LeaguePrefix(player.league) + "_league_image";

            UISprite best_league_icon = front_stats.GetChild("league_icon").GetComponent<UISprite>();
            best_league_icon.spriteName = ArenaUIUtils.LeaguePrefix(player.best_league) + "_league_image";

            UIExtensions.SetText(front_stats.GetChild("txt_rank"), L.T("Rank"));
            UIExtensions.SetText(front_stats.GetChild("txt_rank_value"), GetRankText());

            UIExtensions.SetText(front_stats.GetChild("txt_trophy"), L.T("Trophies"));
            UIExtensions.SetText(front_stats.GetChild("txt_trophy_value"), player.pvp_rating.ToString());

            UIExtensions.SetText(front_stats.GetChild("txt_best"), L.T("All time best"));
            UIExtensions.SetText(front_stats.GetChild("txt_best_trophy"), player.best_pvp_rating.ToString());

            string block_path = "scroll_view/grid/level_properties/";
            FillInfoRow(front_stats, block_path + "xp_level",       L.T("XP Level"),    player.xp.level);
            FillInfoRow(front_stats, block_path + "item_level",     L.T("Item Level"),  pc.GetNominalLevel());
            FillInfoRow(front_stats, block_path + "ability_level",  L.T("Skill Level"), Mathf.Round(pc.GetAbilitiesNominalEffectiveLevel()));

            // The calculator is not used after this point; the rows below read combat values
            // directly.
            pc.EndCalc();

            block_path = "scroll_view/grid/attack_properties/";
            UIExtensions.SetText(front_stats.GetChild(block_path + "txt_stats"), L.T("Offense"));
            // Attacks per second shown as a percent, for example 1.25 → 125%.
            FillInfoRow(front_stats, block_path + "attack_speed", L.T("Attack Speed"),      Mathf.Round(player.combat.GetAPS() * 100) + "%");
            FillInfoRow(front_stats, block_path + "dps",          L.T("DPS"),               Mathf.Round(player.combat.GetDPS()));
            // Rounded to one decimal place, unlike the other rows, for example 0.0537 → 5.37 →
            // "5.4%".
            FillInfoRow(front_stats, block_path + "crit_chance",  L.T("Critical Chance"),   Math.Round(player.combat.crit_chance.Get() * 100, 1) + "%");
            FillInfoRow(front_stats, block_path + "crit_damage",  L.T("Critical Damage"),   Mathf.Round(player.combat.crit_tweak.Get() * 100) + "%");

            block_path = "scroll_view/grid/damage_properties/";
            UIExtensions.SetText(front_stats.GetChild(block_path + "txt_stats"), L.T("Defense"));
            // Each raw stat is colored by its derived percentage: armor by damage reduction,
            // evasion by dodge chance and resistance by effect reduction. This keeps each pair of
            // rows the same color.
            FillInfoRow(front_stats, block_path + "armor",            L.T("Armor"),             Mathf.Round(player.combat.armor),                conf.damage_reduction, damage_reduction);
            FillInfoRow(front_stats, block_path + "damage_reduction", L.T("Damage Reduction"),  damage_reduction + "%",                         conf.damage_reduction, damage_reduction);

            FillInfoRow(front_stats, block_path + "evasion",          L.T("Evasion"),           Mathf.Round(player.combat.evasion_bonus.Get()),  conf.dodge_chance,     dodge_chance);
            FillInfoRow(front_stats, block_path + "dodge_chance",     L.T("Dodge Chance"),      dodge_chance + "%",                              conf.dodge_chance,     dodge_chance);

            FillInfoRow(front_stats, block_path + "resistance",       L.T("Resistance"),        Mathf.Round(player.combat.status_effect_resistance), conf.effect_reduction,  effect_reduction);
            FillInfoRow(front_stats, block_path + "effect_reduction", L.T("Effect Reduction"),  effect_reduction + "%",                             conf.effect_reduction,  effect_reduction);

        }
        
        void FillInfoPopupsBlock(GameObject popup, string path_to_block, string title, string description)
        {
            GameObject title_block = popup.GetChild(path_to_block);
            UIExtensions.SetText(title_block.GetChild("txt_param"), title);
            UIExtensions.SetText(title_block.GetChild("txt_description"), description);
        }

        /// <summary>
        /// At most one info popup is tracked as open. The four flags below are set by event
        /// handlers and cleared in Update after their work runs.
        /// </summary>
        GameObject current_info_popup;
        bool refresh_equipment;
        bool refresh_inventory;
        bool sync_back;
        bool reset_cooldowns;

        /// <summary>
        /// The unused button parameter lets this method be wired directly as a close-button
        /// handler.
        /// </summary>
        void CloseCurrentInfoPopup(GameObject btn = null)
        {
            if (current_info_popup != null)
            {
                current_info_popup.SetActive(false);
                current_info_popup = null;
            }
        }
        
        void OpenInfoPopup(GameObject info_popup)
        {
            current_info_popup = info_popup;
            current_info_popup.SetActive(true);
        }

        /// <summary>
        /// Works as a toggle. Opening a different popup closes the current one first, and asking
        /// for the popup that is already open just closes it.
        /// </summary>
        void ShowPopup(string path)
        {
            GameObject popup = GetChild(path);
            if (current_info_popup != popup)
            {
                CloseCurrentInfoPopup();
                OpenInfoPopup(popup);
            }
            else
                CloseCurrentInfoPopup();
        }

        void OnShowLevelPopup(GameObject btn)
        {
            ShowPopup("front/level_info");
        }
        
        void OnShowAttackPopup(GameObject btn)
        {
            ShowPopup("front/attack_info");
        }
        
        void OnShowDamagePopup(GameObject btn)
        {
            ShowPopup("front/damage_info");
        }

        /// <summary>
        /// Wires the three info buttons and close buttons, and fills the popup texts with current
        /// values. It refreshes attack_level itself so the level quoted in the texts matches the
        /// figures. The attack and damage popups are moved onto the level popup's position, so all
        /// three appear in the same spot.
        /// </summary>
        void FillInfoPopups()
        {
            RefreshAttackLevel();

            GameObject levels = GetChild("front/stats/scroll_view/grid");
            root.MakeButton(levels.GetChild("level_properties/info_btn"), OnShowLevelPopup);
            root.MakeButton(levels.GetChild("attack_properties/info_btn"), OnShowAttackPopup);
            root.MakeButton(levels.GetChild("damage_properties/info_btn"), OnShowDamagePopup);

            GameObject level_popup = GetChild("front/level_info");
            UIExtensions.SetText(level_popup.GetChild("txt_info"), L.T("Overview"));
            FillInfoPopupsBlock(level_popup, "xp_level",     L.T("XP Level"),     L.T("Shows how many monsters you've killed. Affects Max HP."));
            FillInfoPopupsBlock(level_popup, "item_level",   L.T("Item Level"),   L.T("Average level of your currently equipped items."));
            FillInfoPopupsBlock(level_popup, "skill_level",  L.T("Skill Level"),  L.T("Average strength of your currently equipped Abilities."));
            root.MakeButton(level_popup.GetChild("close_btn"), CloseCurrentInfoPopup);

            GameObject attack_popup = GetChild("front/attack_info");
            UIExtensions.SetText(attack_popup.GetChild("txt_info"), L.T("Offense"));
            FillInfoPopupsBlock(attack_popup, "attack_speed", L.T("Attack Speed"),    L.T("How fast you attack with your weapon. You do {0} normal attacks in one second.", player.combat.GetAPS()));
            FillInfoPopupsBlock(attack_popup, "dps",          L.T("DPS"),             L.T("How much damage you do with normal attacks in one second. You do {0} Damage Per Second.", Mathf.Round(player.combat.GetDPS())));
            // The inverse of the chance gives the "1 in N" figure, for example 0.2 → 5.
            FillInfoPopupsBlock(attack_popup, "crit_chance",  L.T("Critical Chance"), L.T("How often can you score a critical hit. About 1 in every {0} attacks will be a critical hit.", Mathf.Round(1 / player.combat.crit_chance.Get())));
            FillInfoPopupsBlock(attack_popup, "crit_damage",  L.T("Critical Damage"), L.T("How much damage do your critical hits do. Your critical attacks deal +{0} damage.", Mathf.Round(player.combat.crit_tweak.Get() * 100) + "%"));
            root.MakeButton(attack_popup.GetChild("close_btn"), CloseCurrentInfoPopup);
            attack_popup.transform.position = level_popup.transform.position;

            GameObject damage_popup = GetChild("front/damage_info");
            UIExtensions.SetText(damage_popup.GetChild("txt_info"), L.T("Defense"));
            FillInfoPopupsBlock(damage_popup, "evasion",            L.T("Evasion"),             L.T("Affects Dodge Chance. Some rings and amulets have a bonus to this stat."));
            FillInfoPopupsBlock(damage_popup, "dodge_chance",       L.T("Dodge Chance"),        L.T("Odds of dodging an attack of a Lv. {0} monster is {1}%.", attack_level, GetDodgeChance()));
            FillInfoPopupsBlock(damage_popup, "armor",              L.T("Armor"),               L.T("Total amount of equipped Armor. Affects Damage Reduction."));
            FillInfoPopupsBlock(damage_popup, "damage_reduction",   L.T("Damage Reduction"),    L.T("Damage inflicted by a Lv. {0} monster will be reduced by {1}%", attack_level, GetDamageReduction()));
            FillInfoPopupsBlock(damage_popup, "resistance",         L.T("Resistance"),          L.T("Affects Effect Reduction. Rings and amulets increase this stat."));

            // A negative effect reduction switches to the "increased" text and is negated so the
            // number reads as positive, for example -12 → "increased by 12%".
            if(GetEffectReduction() >= 0)
                FillInfoPopupsBlock(damage_popup, "effect_reduction", L.T("Effect Reduction"), L.T("Duration of negative effects (like Stun) inflicted by a Lv. {0} monster will be reduced by {1}%.", attack_level, GetEffectReduction()));
            else
                FillInfoPopupsBlock(damage_popup, "effect_reduction", L.T("Effect Reduction"), L.T("Duration of negative effects (like Stun) inflicted by a Lv. {0} monster will be increased by {1}%.", attack_level, -GetEffectReduction()));

            root.MakeButton(damage_popup.GetChild("close_btn"), CloseCurrentInfoPopup);
            damage_popup.transform.position = level_popup.transform.position;
        }

        /// <summary>
        /// Copies inventory, boosters and abilities wholesale and equipment through CherryPickFrom.
        /// The combat refresh comes last, so derived stats see the new equipment.
        /// </summary>
        public void SyncPlayer(Character source)
        {
            player.inventory.CopyFrom(source.inventory);
            player.boosters.CopyFrom(source.boosters);
            player.equipment.CherryPickFrom(source.equipment);
            player.abilities.CopyFrom(source.abilities);
            player.combat.Refresh();
        }
        
        GameObject info_btn;

        ConfStatsColorRules conf;

        public bool craft_mode;

        /// <summary>
        /// Only schedules an equipment redraw; Update performs it.
        /// </summary>
        public void OnBoostersChange()
        {
            RefreshEquipmentDelayed();
        }

        /// <summary>
        /// Runs DoSyncBack only when one is pending, then clears the flag. Both Update and Destruct
        /// call it, so a pending change is written back before teardown.
        /// </summary>
        public void PerformPendingSyncBack()
        {
            if (sync_back)
                DoSyncBack();
            sync_back = false;
        }

        /// <summary>
        /// Removes the handlers from eq_source; the OnDrink link exists only when player and
        /// eq_source differ. The pending sync-back is flushed before the dummy is destroyed and
        /// player is released. The release path uses the same finfo/info_btn test as Update, and
        /// clearing info_btn afterwards turns off Update's booster-panel branch and DoSyncBack's
        /// stats refresh.
        /// </summary>
        public void Destruct()
        {
            if (player != eq_source)
                player.boosters.OnDrink -= eq_source.boosters.Drink;
            eq_source.combat.on_modifiers_changed -= UpdateCombatIndicators;
            UI.CloseItemInfo();
            PerformPendingSyncBack();
            dummy.Destroy();

            if (finfo == null && info_btn != null)
            {
                Entity.Release(player);
                ebp.Destruct();
            }
            else
                FriendHelper.Release(player);

            GameObject.Destroy(player_cam);
            eq_source.boosters.OnChange -= OnBoostersChange;

            info_btn = null;
        }

        // cu is never used
        public void UpdateCombatIndicators(CombatUnit cu = null)
        {
            eq_source.combat.RefreshArmor();

            if (with_new_version_content)
            {
                txt_armor.GetComponent<UILabel>().text = "???";
                txt_damage.GetComponent<UILabel>().text = "???";
            }
            else
            {
                txt_armor.GetComponent<UILabel>().text = fmt.FmtKiloAfterMin((uint)eq_source.combat.armor);
                txt_damage.GetComponent<UILabel>().text = fmt.FmtKiloAfterMin((uint)eq_source.combat.GetAttackDamage().Center());
            }
        }

        /// <summary>
        /// This and the following setters only raise flags, so several events within one frame lead
        /// to a single piece of work in Update.
        /// </summary>
        void RefreshEquipmentDelayed()
        {
            refresh_equipment = true;
        }

        void RefreshInventoryDelayed()
        {
            refresh_inventory = true;
        }

        public void SyncBack()
        {
            sync_back = true;
        }

        public void ResetCooldownsDelayed()
        {
            reset_cooldowns = true;
        }

        public void SyncBack(EquipmentEvent e)
        {
            SyncBack();
        }

        /// <summary>
        /// A user_arg of 1 writes back immediately; any other value defers the write to the next
        /// Update.
        /// </summary>
        public void SyncBack(InventoryEvent e)
        {
            var eager = e.user_arg == 1;
            if (eager)
                DoSyncBack();
            else
                SyncBack();
        }

        /// <summary>
        /// Covers only sync-back and the two refresh flags; a pending cooldown reset is not
        /// included.
        /// </summary>
        public bool RefreshScheduled()
        {
            return sync_back || refresh_inventory || refresh_equipment;
        }

        bool pending_indicators_update = false;
        private System.Collections.IEnumerator UpdateIndicatorsDelayed() // RefreshInventory in PvpUI happens to be immediate, which causes crash
        {
            // While this flag is set, RefreshEquipment skips its own indicator update. The labels
            // keep their earlier values until the frame after the sync-back.
            pending_indicators_update = true;
            yield return null;
            UpdateCombatIndicators();
            pending_indicators_update = false;
        }

        /// <summary>
        /// Does nothing without eq_source. When the stats panel exists it is refilled from player
        /// first. Inventory is then copied back with Inventory.SkipSpecials passed to CopyFrom, and
        /// equipment is cherry-picked back.
        /// </summary>
        void DoSyncBack()
        {
            if (eq_source != null)
            {
                if (info_btn != null)
                {
                    FillInfo();
                    FillInfoPopups();
                }
                eq_source.inventory.CopyFrom(player.inventory, Inventory.SkipSpecials);
                eq_source.equipment.CherryPickFrom(player.equipment);

                root.StartCoroutine(UpdateIndicatorsDelayed());
            }
        }

        /// <summary>
        /// Works in two passes. The first pass resets every slot object found under right_side or
        /// left_side for each EnumEquipmentSlot name except the first one Enum.GetNames returns:
        /// icon, selection and amount are hidden, the item reference is set to a new empty item,
        /// dragging is disabled and click handlers are removed. The second pass fills the non-empty
        /// slots of player.equipment and rebuilds eslots.
        /// </summary>
        public void RefreshEquipment()
        {
            dummy.RefreshMesh();

            // XXX: keep unupgraded value until inventory is not sent.
            if (!pending_indicators_update)
                UpdateCombatIndicators();

            var p = player;

            // reset all the slot icons
            string[] eslot_names = Enum.GetNames(typeof(EnumEquipmentSlot));
            for (int i = 1; i < eslot_names.Length; ++i)
            {
                var slot_go = root.FindChild(prefix + "/right_side/" + eslot_names[i]) ?? root.FindChild(prefix + "/left_side/" + eslot_names[i]);
                if (slot_go == null)
                    continue;

                GameObject icon_go = slot_go.GetChild("icon");
                icon_go.SetActive(false);
                slot_go.GetChild("selection").SetActive(false);
                GameObject go = slot_go.FindChild("selection_particles");
                if (go)
                    go.SetActive(false);
                slot_go.GetChild("selection").SetActive(false);
                slot_go.GetChild("txt_amount").SetActive(false);
                // AddComponentOnce makes sure these components exist, so the second pass can use
                // GetComponent on them. The empty item lets double-click handlers treat a cleared
                // slot as empty.
                InventoryItemRef ir = slot_go.AddComponentOnce<InventoryItemRef>(); ir.item = new InventoryItem();
                DragDropEquipmentItem ddi = slot_go.AddComponentOnce<DragDropEquipmentItem>();
                ddi.enabled = false;
                UIEventListener.Get(slot_go).onDoubleClick = null;
                UIEventListener.Get(slot_go).onClick = null;
            }
            eslots.Clear();
            for(int idx=0;idx < p.equipment.slots.Count;idx++){
                EquipmentSlot eslot = p.equipment.slots[idx];
                // NONE slots are never drawn. An empty MISC1 is skipped because FindEquipmentSlot
                // would send it to the OFFHAND object and blank that slot.
                if (eslot.conf.name == EnumEquipmentSlot.NONE)
                    continue;
                if (eslot.conf.name == EnumEquipmentSlot.MISC1 && eslot.Empty())
                    continue; // spheres are not visible each by default

                GameObject slot = FindEquipmentSlot(eslot.conf.name);
                // Item info is filled even for empty slots, before they are skipped below.
                root.FillItemInfo(slot, eslot.item);
                if (eslot.Empty())
                    continue;

                eslots.Add(slot);

                GameObject icon = slot.GetChild("icon");
                UISprite icon_sprite = icon.GetChild("icon").GetComponent<UISprite>();
                UISprite icon_background_sprite = icon.GetChild("background").GetComponent<UISprite>();
                // Fake slots are drawn grayed out; real ones are reset to white, since the sprites
                // are reused across refreshes.
                if (eslot.IsFake()) {
                    icon_sprite.color = Color.gray;
                    icon_background_sprite.color = Color.gray;
                } else {
                    icon_sprite.color = Color.white;
                    icon_background_sprite.color = Color.white;
                }

                slot.GetChild("better_indicator").SetActive(false);
                icon.SetActive(true);

                InventoryItemRef ir = slot.GetComponent<InventoryItemRef>(); ir.item = eslot.item;
                // Drag-and-drop is set up only when both prefixes exist. Drops are disabled in
                // craft mode, and slot_idx is this slot's position in eslots.
                if (prefix != null && prefix_inv != null) {
                    DragDropEquipmentItem ddi = slot.GetComponent<DragDropEquipmentItem>();
                    ddi.enabled = true;
                    ddi.can_drop = !craft_mode;
                    ddi.slot_idx = eslots.Count - 1;
                    ddi.player = player;
                    ddi.otherSurf = GetChild(prefix + "/equipment_drag_surf");
                    ddi.inventorySurf = GetChild(prefix_inv + "/inventory_drag_surf");
                    ddi.mainSurf = main_drag_surf;
                    ddi.cloneOnDrag = true;
                }
                // Assigning null and then adding the handler leaves exactly one handler, however
                // many times the slots are refreshed.
                UIEventListener.Get(slot).onDoubleClick = null;
                UIEventListener.Get(slot).onDoubleClick += OnEquipmentItemDoubleClick;

                var ii = slot.AddComponentOnce<ItemInfoComponent>();
                // Slots on the right side open item info with align_left false; all other slots
                // open it aligned left.
                if (IsEquipmentSlotOnTheRight(eslot.conf.name))
                    ii.onOpened = SetupItemInfoRight;
                else
                    ii.onOpened = SetupItemInfoLeft;
                ii.Refresh();

                if (on_fill != null)
                    on_fill(slot, eslot.item);
            }

            SetOffhandIcon(player.equipment.GetWeaponSlot());

            // New-version content shows "???". A number is written only when finfo is set;
            // otherwise the label keeps its text.
            if (health_label != null)
            {
                var hp = player.combat.HP_MAX;
                if (with_new_version_content)
                    health_label.text = "???";
                else 
                if (finfo != null)
                    health_label.text = fmt.FmtKiloAfterMin(hp);
            }
        }

        public GameObject FindEquipmentSlot(InventoryItem item)
        {
            return FindEquipmentSlot(item.proto.equipment_slot);
        }

        /// <summary>
        /// Lookup order is right side, then left side, then "preview/NAME". MISC1 is redirected to
        /// the OFFHAND object. Returns null when no object is found.
        /// </summary>
        public GameObject FindEquipmentSlot(EnumEquipmentSlot name)
        {
            // check repl
            if (name == EnumEquipmentSlot.MISC1)
                return FindEquipmentSlot(EnumEquipmentSlot.OFFHAND);

            GameObject slot = root.FindChild(prefix + "/right_side/" + name);
            if (slot != null)
                return slot;
            slot = root.FindChild(prefix + "/left_side/" + name);
            if (slot != null)
                return slot;
            slot = root.FindChild("preview/" + name);
            return slot;
        }

        /// <summary>
        /// True only when a slot object with this name exists under the right side.
        /// </summary>
        public bool IsEquipmentSlotOnTheRight(EnumEquipmentSlot name)
        {
            GameObject slot = root.FindChild(prefix + "/right_side/" + name);
            return slot != null;
        }

        /// <summary>
        /// Picks the placeholder background of the offhand slot from the weapon's categories.
        /// Anything that is not a ProtoWeapon gets the shield icon. Shield, quiver and sphere
        /// categories are checked in that order, and other weapons keep the current sprite. The
        /// name is applied only if the atlas contains it, and the method returns quietly when any
        /// needed object is missing.
        /// </summary>
        void SetOffhandIcon(EquipmentSlot eslot)
        {
            GameObject slot = FindEquipmentSlot(EnumEquipmentSlot.OFFHAND);
            if (slot == null)
                return;
            GameObject sprite = slot.GetChild("background_icon");
            if (sprite == null)
                return;
            UISprite usprite = sprite.GetComponent<UISprite>();
            if (usprite == null)
                return;

            string spriteName = usprite.spriteName;
            var wpn = eslot.item.proto as ProtoWeapon;
            if (wpn == null)
                spriteName = "shield_icon";
            else if (wpn.categories.IndexOf(EnumEquipmentCategory.SHIELD) >= 0)
                spriteName = "shield_icon";
            else if (wpn.categories.IndexOf(EnumEquipmentCategory.QUIVER) >= 0)
                spriteName = "quiver_icon";
            else if (wpn.categories.IndexOf(EnumEquipmentCategory.SPHERE) >= 0)
                spriteName = "sphere_icon";

            if (usprite.atlas.GetSprite(spriteName) != null)
                usprite.spriteName = spriteName;
        }

        void OnClickName(GameObject go)
        {
            // Renaming is offered only when the shown character is the local player.
            if (eq_source == G.self.player)
                UI.Toggle<NameUI>();
        }

        /// <summary>
        /// A slot upgrade changes the slot count, so it redraws immediately; other inventory events
        /// wait for Update.
        /// </summary>
        void OnInventoryChange(InventoryEvent e)
        {
            if (e.type == InventoryEventType.UPGRADE_SLOTS)
                RefreshInventory();
            else
                RefreshInventoryDelayed();
        }

        /// <summary>
        /// Schedules both redraws. On an equip from inventory it also sets the item's cooldowns
        /// (non-stacked only) and schedules a cooldown reset when the item is a weapon. Equip and
        /// unequip both play the item sound.
        /// </summary>
        void OnEquipmentChange(EquipmentEvent e)
        {
            RefreshInventoryDelayed();
            RefreshEquipmentDelayed();

            // That's unfortunate hack -- assume any refresh will come with its cooldown reset.
            // This will prevent basic attack re-cast after equip, e.g. in PVP.
            // Should only occur when weapon is involved.
            if (e.type == EquipmentEventType.EQUIP_FROM_INV && !e.stacked)
                player.abilities.SetItemCooldowns(e.item);

            if (e.type == EquipmentEventType.EQUIP_FROM_INV && (e.item.proto is ProtoWeapon))
                ResetCooldownsDelayed();

            if (e.type == EquipmentEventType.EQUIP_FROM_INV || e.type == EquipmentEventType.UNEQUIP_TO_INV)
                root.ItemSoundInteraction(e.item);
        }

        /// <summary>
        /// The rating label is refreshed even in friend mode; only the inventory grid depends on
        /// prefix_inv.
        /// </summary>
        public void RefreshInventory()
        {
            if (prefix_inv != null)
                inv_view.RefreshInventory(InventoryOnClick, InventoryOnDoubleClick);

            if (with_new_version_content)
                rating_label.text = "???";
            else
                rating_label.text = player.TotalPower().ToString();
        }

        void SetupItemInfoLeft(ItemInfoUI ui)
        {
            SetupItemInfo(ui, true, true);
        }

        void SetupItemInfoRight(ItemInfoUI ui)
        {
            SetupItemInfo(ui, false, true);
        }

        /// <summary>
        /// Reads the item through the InventoryItemRef that RefreshEquipment keeps on every slot.
        /// </summary>
        public void DefaultDoubleClickAction(GameObject slot)
        {
            if (prefix_inv == null)
                return; // friend mode

            InventoryItemRef irf = slot.GetComponent<InventoryItemRef>();
            // Strictly speaking, unequip on empty slot is not a no-op, but it has no benefit.
            if (!irf.item.IsEmpty())
                player.equipment.UnequipToInventory(irf.item);
        }

        /// <summary>
        /// A double-click on a slot whose item info is already open is ignored. Otherwise the info
        /// window is closed before the configured action runs.
        /// </summary>
        void OnEquipmentItemDoubleClick(GameObject slot)
        {
            var ui = UI.FindItemInfo();
            if (ui != null && ui.source == slot)
                return;

            UI.CloseItemInfo();
            slot_clicked_once = false;
            EquipmentOnDoubleClick(slot);
        }

        /// <summary>
        /// item_owned is true only for the local player's character. In craft mode it is narrowed
        /// further to items the open CraftUI can upgrade here, and becomes false when no CraftUI is
        /// found.
        /// </summary>
        public void SetupItemInfo(ItemInfoUI wnd, bool align_left, bool from_equipment)
        {
            wnd.player = player;
            wnd.from_equipment = from_equipment;
            wnd.can_drop = !craft_mode;
            wnd.item_owned = (eq_source == G.self.player);
            wnd.align_to_left = align_left;

            // for consumables from cards
            if (craft_mode && wnd.item_owned)
            {
                var cui = UI.Find<CraftUI>();
                wnd.item_owned = cui && cui.CanUpgradeItemHere(wnd.item);
            }
        }

        /// <summary>
        /// The bool result tells ExpandInventoryUI whether the purchase went through.
        /// </summary>
        bool OnUpgrade(uint price)
        {
            // The stats event is committed only after the gems are spent. A failed payment returns
            // before the slots are upgraded. The copy takes the paid bag before it is upgraded and
            // written back.
            NStats.EventBegin("inventory/buy_upgrade");
            if (!Economics.Spend(EnumEventContext.EXPANDING_INV, EnumStock.GEM, price))
                return false;
            player.inventory.CopyFrom(eq_source.inventory);
            player.inventory.UpgradeSlots();
            NStats.EventCommit();
            return true;
        }

        /// <summary>
        /// The cost is taken from player's inventory when the dialog opens.
        /// </summary>
        public void ShowUpgrade(GameObject go)
        {
            ExpandInventoryUI.Show(OnUpgrade, player.inventory.GetUpgradeCost(), ExpandInventoryUI.Type.INVENTORY);
        }

        string prev_name = null;

        /// <summary>
        /// The name label is rewritten only when the name changes. prev_name starts as null, so the
        /// first call sets it for any non-null name.
        /// </summary>
        public void LateUpdate()
        {
            if (prev_name != eq_source.name)
            {
                name_label.text = eq_source.name;
                prev_name = eq_source.name;
            }
            dummy.LateUpdate();
        }

        /// <summary>
        /// Puts every non-healing ability of eq_source on a 1-second cooldown; healing abilities
        /// keep their current cooldowns.
        /// </summary>
        private void ResetCooldowns()
        {
            for (int i = 0; i < eq_source.abilities.Count; i++)
            {
                var ability = eq_source.abilities.At(i);
                if (!ability.is_healing)
                    eq_source.abilities.SetCooldown(ability, 1f);
            }
        }

        static VarName var_SHOW_BOOSTERS_LIST = new VarName("SHOW_BOOSTERS_LIST");
        /// <summary>
        /// Opens the booster list at most once, tracked by a persisted memory flag, and only if the
        /// local player has boosters in the bar or the icon list. The panel fades in from alpha 0
        /// to 1 over 0.2 seconds with ease-in. The flag is set before the tween starts, so the
        /// panel is not opened again.
        /// </summary>
        private void TryShowBoosterPanelInFirstTime()
        {
            var booster_panel_was_shown = G.self.pmemory.IsSet(var_SHOW_BOOSTERS_LIST);
            if(!booster_panel_was_shown)
            {
                 var has_boosters_in_bar_or_list = G.self.player.boosters.boosters.Count + G.self.player.booster_icons.GetIcons().Count > 0;
                 if(has_boosters_in_bar_or_list)
                 {
                    var booster_panel = root.GetChild("booster_list");
                    booster_panel.SetActive(true);
                    booster_panel.GetComponent<UIPanel>().alpha = 0;
                    G.self.pmemory.Set(var_SHOW_BOOSTERS_LIST, 1);
                    var tween = TweenAlpha.Begin(booster_panel, 0.2f, 1);
                    tween.method = UITweener.Method.EaseIn;
                 }
            }
        }

        /// <summary>
        /// Step order matters. Sync-back runs first, then abilities are copied from eq_source when
        /// an inventory redraw is pending, then equipment, inventory and cooldown work run. Each
        /// flag is cleared right after its step, and the booster panel is handled only when finfo
        /// is null and the stats button exists.
        /// </summary>
        public void Update()
        {
            if (finfo == null && info_btn != null)
            {
                ebp.Update();
                TryShowBoosterPanelInFirstTime();
            }

            PerformPendingSyncBack();

            if (refresh_inventory)
            {
                player.abilities.CopyFrom(eq_source.abilities);
            }
            if (refresh_equipment)
                RefreshEquipment();
            refresh_equipment = false;
            if (refresh_inventory)
                RefreshInventory();
            refresh_inventory = false;
            if (reset_cooldowns)
                ResetCooldowns();
            reset_cooldowns = false;
        }

        /// <summary>
        /// The inventory index comes from the slot's IdRef. Gems are equipped into the local
        /// player's abilities directly from the viewed inventory; all other items go to player's
        /// equipment by index.
        /// </summary>
        public void EquipFromSlot(GameObject slot)
        {
            var ui = UI.FindItemInfo();
            if (ui != null && ui.source == slot)
                return;
            slot_clicked_once = false;

            IdRef slot_idref = slot.GetComponent<IdRef>();
            int idx = (int)slot_idref.id;
            InventoryItem item = inv_view.inv.GetSlot(idx);
            // Lockboxes open their own window and are not passed on to the equip call below.
            if (item.proto is ProtoLockbox)
            {
                if (item.proto is ProtoAbilityLockbox)
                {
                    UI.Open<MisteryUI>(delegate(MisteryUI u) {
                        u.inventory = inv_view.inv;
                        u.inventory_index = idx;
                    });
                }
                else
                {
                    UI.Open<LockboxUI>(delegate(LockboxUI u) {
                        u.inventory = inv_view.inv;
                        u.inventory_index = idx;
                    });
                }
                return;
            }

            if (item.proto is ProtoGem)
                G.self.player.abilities.EquipFromInventory(inv_view.inv, idx);
            else
                player.equipment.EquipFromInventory(idx);
        }
    }
}
