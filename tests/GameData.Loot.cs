/*
 * Fills in the loot part of the test game data. Entries name each other by Configs.ID of a strid,
 * a number worked out from the text alone, so the loot settings can name both affixes before their
 * Add calls run. The gold proto alone takes its id from the GOLD stock value instead, and gold
 * rewards name it by that number. The shields feed the shield loot options that the common lockbox
 * draws on, while the dungeon lockbox names the shields and the guard set directly.
 */
using System.Collections.Generic;
using game;

namespace tests
{
    /// <summary>
    /// The loot entries of game.dat: the loot and gold settings, the gold stock, two affixes, the
    /// shields they go on, the loot options, an equip set and the common and dungeon lockboxes.
    /// </summary>
    public partial class GameData
    {
        /// <summary>The gold stock: the proto id gold rewards name (XpGoldLootGenerator).</summary>
        public const uint GOLD = (uint)EnumStock.GOLD;
        /// <summary>
        /// Public so code outside this class can name the same entries; Configs.ID turns each into
        /// the id used inside the data.
        /// </summary>
        public const string SHIELD_5 = "@item/armor/loot/shield_5";
        public const string SHIELD_8 = "@item/armor/loot/shield_8";
        public const string PROTECTION = "@affix/loot/protection";
        public const string VITALITY = "@affix/loot/vitality";
        public const string COMMON_LOCKBOX = "@item/lockbox/common";
        public const string DUNGEON_LOCKBOX = "@item/lockbox/dungeon_5";
        public const string ABILITY_LOCKBOX = "@item/lockbox/ability";

        partial void Loot()
        {
            var loot = Add<ConfLootSettings>("@config/loot");
            loot.location_level_adjust_after = 3;
            loot.gold_loot_disc.Add(new ConfLootDiscounter { levels = 2, mult = 0.5f });
            // Unit loot has two discounters, mult 0.5 at 3 levels and 0.25 at 6; gold has one, 0.5
            // at 2 levels.
            loot.unit_loot_disc.Add(new ConfLootDiscounter { levels = 3, mult = 0.5f });
            loot.unit_loot_disc.Add(new ConfLootDiscounter { levels = 6, mult = 0.25f });
            // From level 1 a shield may take protection or vitality, both named by id before
            // either affix entry exists.
            var on_shields = new ConfAffixes { category = EnumEquipmentCategory.SHIELD };
            var options = new ConfLevelAffixOption { min_level = 1 };
            options.options.Add(Reward(Configs.ID(PROTECTION)));
            options.options.Add(Reward(Configs.ID(VITALITY)));
            on_shields.for_levels.Add(options);
            loot.affixes.Add(on_shields);

            var gold_calc = Add<ConfGoldCalc>("@config/gold");
            gold_calc.sell_item_mult = 2;
            gold_calc.rating.enemy = 10;
            gold_calc.gold_for_xp.drop_percentage = 100;
            gold_calc.gold_for_xp.variation = 0.2f;
            gold_calc.gold_for_chest.drop_percentage = 100;
            gold_calc.gold_for_chest.mult = 1;
            gold_calc.gold_for_chest.variation = 0.1f;

            var gold = Add<ProtoResource>("@item/stock/gold");
            // Overwrites the id Add gave it, so Reward(GOLD) below reaches this entry rather than
            // one under Configs.ID of its strid.
            gold.id = GOLD;

            // Protection goes on shields only; vitality on anything.
            Affix(PROTECTION, EnumEquipmentCategory.SHIELD, 1, 10, 20, 10, 20, 40);
            // One tier, from level 1, 4 to 8; protection's triples give 10 to 20 from level 1 and
            // 20 to 40 from level 10.
            Affix(VITALITY, EnumEquipmentCategory.NONE, 1, 4, 8);

            var shield_5 = Shield(SHIELD_5, 5, EnumItemQuality.SUPERIOR);
            // Two sockets, each with affix_p and affix_p_max of 1; the level 8 shield gets none.
            shield_5.affix_sockets.Add(new ConfAffixSocket { affix_p = 1, affix_p_max = 1 });
            shield_5.affix_sockets.Add(new ConfAffixSocket { affix_p = 1, affix_p_max = 1 });
            Shield(SHIELD_8, 8, EnumItemQuality.MAGIC);

            var shields = Add<ProtoLootOptions>("@loot/shields");
            // Each levels list holds a pair of bounds, 1 and 5 or 6 and 10, around the shield's
            // own base level.
            shields.items.Add(new ConfLootOption { levels = { 1, 5 }, loot = Reward(Configs.ID(SHIELD_5)) });
            shields.items.Add(new ConfLootOption { levels = { 6, 10 }, loot = Reward(Configs.ID(SHIELD_8)) });

            // Levels 1..9: a shield of the level and 10..20 gold, the level often raised by one;
            // levels 10..20: two shields, the level lowered by two.
            var common = Add<ProtoCommonLockbox>(COMMON_LOCKBOX);
            common.min_level = 1;
            var low = new ConfLootConfig { levels = { 1, 9 } };
            low.sections.Add(Section(1, new ConfLootGeneratorItem { p = 100, id = shields.id }));
            var some_gold = Reward(GOLD);
            some_gold.amount = 10;
            some_gold.amount2 = 20;
            low.sections.Add(Section(1, new ConfLootGeneratorItem { reward = some_gold }));
            // The chances add up to 100: 70 for no change, 30 for one level up.
            low.level_adjust.Add(new ConfLootLevelAdjust { p = 70, value = 0 });
            low.level_adjust.Add(new ConfLootLevelAdjust { p = 30, value = 1 });
            common.loot.Add(low);
            var high = new ConfLootConfig { levels = { 10, 20 } };
            high.sections.Add(Section(2, new ConfLootGeneratorItem { p = 100, id = shields.id }));
            high.level_adjust.Add(new ConfLootLevelAdjust { p = 100, value = -2 });
            common.loot.Add(high);

            var guard = Add<ProtoEquipSet>("@set/loot/guard");
            guard.items.Add(Configs.ID(SHIELD_8));
            // A "/sword/" weapon from the world's item list, so Item gives it LIGHT_SWORD, the
            // type the superset below ties to this set.
            guard.items.Add(Configs.ID("@item/weapon/sword/old_sword/1"));

            // Level 5: the set's shield for a sword fighter, and twice a superior shield.
            var dungeon = Add<ProtoDungeonLockbox>(DUNGEON_LOCKBOX);
            dungeon.min_level = 5;
            dungeon.quality_sections.Add(new ConfDungeonLockboxQualitySection { quality = EnumItemQuality.SUPERIOR, loot = Reward(Configs.ID(SHIELD_5)) });
            dungeon.quality_sections.Add(new ConfDungeonLockboxQualitySection { quality = EnumItemQuality.MAGIC, loot = Reward(Configs.ID(SHIELD_8)) });
            dungeon.superset.Add(new ConfDungeonLockboxSuperset { type = EnumWeaponType.LIGHT_SWORD, set = guard.id });
            var at_5 = new ConfDungeonLockboxLoot { level = 5 };
            at_5.items.Add(new ConfDungeonLockboxLootSection { quality = EnumItemQuality.SUPERIOR, times = 2, superset = { EnumEquipmentCategory.SHIELD } });
            dungeon.loot.Add(at_5);

            // Its gems come from the location the box names ("@config/ability2location").
            Add<ProtoAbilityLockbox>(ABILITY_LOCKBOX);
        }

        /// <summary>
        /// Only proto_id is set; amounts stay at their defaults unless set afterwards, as the gold
        /// reward does.
        /// </summary>
        static ConfReward Reward(uint proto_id)
        {
            return new ConfReward { proto_id = proto_id };
        }

        static ConfLootGeneratorSection Section(uint times, ConfLootGeneratorItem item)
        {
            var s = new ConfLootGeneratorSection { times = times };
            s.select_in.Add(item);
            return s;
        }

        /// <summary>Tiers given as (min_level, min, max) triples.</summary>
        void Affix(string strid, EnumEquipmentCategory category, params float[] tiers)
        {
            // The tier count must be a multiple of three, or tiers[i + 1] or tiers[i + 2] reads
            // past the end and throws; min_level is cast from float to uint, so a fraction is
            // dropped.
            var affix = Add<ProtoAffix>(strid);
            var v = new ConfAffixInCategory();
            if (category != EnumEquipmentCategory.NONE)
                v.categories.Add(category);
            for (int i = 0; i < tiers.Length; i += 3)
                v.levels.Add(new ConfAffixModiferLevel { min_level = (uint)tiers[i], range = new ConfRange { min = tiers[i + 1], max = tiers[i + 2] } });
            affix.variations.Add(v);
        }

        ProtoArmor Shield(string strid, uint level, EnumItemQuality quality)
        {
            var s = Add<ProtoArmor>(strid);
            s.base_level = level;
            s.quality = quality;
            s.categories.Add(EnumEquipmentCategory.SHIELD);
            // Base armor is the pair level and level + 1: 5 and 6 for SHIELD_5.
            s.base_armor.AddRange(new float[] { level, level + 1 });
            return s;
        }
    }
}
