/*
 * Builds the world part of the test data: regions, their locations and dungeons, the ability and
 * difficulty tables, and then the items. Ids come from Configs.ID of a strid, so the forest region
 * names its gate and the regions name their dungeons before those entries are added. Dungeon calls
 * Location for each of its levels, and Abilities and the gems share one strid pattern through the
 * one-argument Gem. Items works out each item's class, categories, tier and value ranges from its
 * strid alone, and each gem adds the ability it carries.
 */
using System.Collections.Generic;
using game;

namespace tests
{
    /// <summary>
    /// The world: the map (two regions, the second locked by a gate), its dungeons with their
    /// levels and difficulties, the town and tutorial, the configs of Location2Ability and
    /// LocationComplexityAnalizer, and every item InitialData names.
    /// </summary>
    public partial class GameData
    {
        static uint ID(string strid) { return Configs.ID(strid); }

        /// <summary>
        /// The ids come back in the order of the strids, which is the order regions and locations
        /// are listed in.
        /// </summary>
        static List<uint> IDs(params string[] strids)
        {
            var l = new List<uint>();
            foreach (var s in strids)
                l.Add(ID(s));
            return l;
        }

        partial void World()
        {
            Add<ConfWorld>("@config/world").regions = IDs("@region/fields", "@region/forest");

            var fields = Add<ProtoWorldRegion>("@region/fields");
            fields.auto_open = 1;
            // The gate sits among the fields' locations, and the forest below is locked by that
            // same id.
            fields.locations = IDs("@location/fields/01_farmlands", "@location/fields/02_meadows", "@gate/forest");

            var forest = Add<ProtoWorldRegion>("@region/forest");
            forest.auto_open = 1;
            forest.locked_by_gate = ID("@gate/forest");
            forest.locations = IDs("@location/forest/01_woods", "@location/forest/treasure");

            // No stars required and rel 1 give difficulty levels 1, 3 and 5 at 1, 1.5 and 2, over
            // two playable levels.
            Dungeon("@location/fields/01_farmlands", "farmlands", 0, 1f, "a_level_01", "a_level_02");
            // Two stars and rel 1.5 give levels 3, 5 and 7 at 1.5, 2 and 2.5.
            Dungeon("@location/fields/02_meadows", "meadows", 2, 1.5f, "a_level_01");
            // The gate asks for the same 4 stars the woods dungeon behind it does.
            Add<ProtoGate>("@gate/forest").stars_required = 4;
            // Four stars and rel 2 give levels 5, 7 and 9 at 2, 2.5 and 3.
            Dungeon("@location/forest/01_woods", "woods", 4, 2f, "a_level_01");

            var ts = Add<ProtoTreasureSearchDungeon>("@location/forest/treasure");
            ts.auto_open = 1;
            // Unlike a Dungeon, this one opens after the farmlands and has a single difficulty, at
            // level 4.
            ts.availible_after = ID("@location/fields/01_farmlands");
            ts.levels = IDs("@location/forest/treasure/a_level_01");
            ts.difficulty.Add(new ConfDungeonDifficulty { level = 4, difficulty = 1f });
            Location("@location/forest/treasure/a_level_01", "Treasure cave", "locations/field");

            // The town's script activates its one arena.
            var town = Location(Settings.START_LOCATION, "Town", "locations/town");
            town.script_inline.calls = new List<ConfScriptCall> { new ConfScriptCall { func = "ActivateArena" } };
            Location(Settings.TUTORIAL_LOCATION, "Tutorial", "locations/field");

            var a2l = Add<ConfAbilities2Locations>("@config/ability2location");
            var farmlands = new ConfAbilities2LocationsItem { location = ID("@location/fields/01_farmlands") };
            // Only the farmlands has an entry: common gems with amount 0 and p 0, magic ones with
            // amount 1 at p 50, one gem for each class.
            farmlands.abilities.Add(Abilities(EnumItemQuality.COMMON, 0, 0, "reckless_strike", "critical_shot", "fireball"));
            farmlands.abilities.Add(Abilities(EnumItemQuality.MAGIC, 1, 50, "explosive_dash", "strike_fear", "magic_missile"));
            a2l.items.Add(farmlands);

            // By how many levels the player is above the zone (negative: below).
            var ld = Add<ConfLocationLevelDifficulty>("@config/level_difficulty");
            // The thresholds run in ascending order of delta_total: -100, -2, 3.
            ld.items.Add(new ConfLocationLevelDifficultyItem { delta_total = -100, title = "hard" });
            ld.items.Add(new ConfLocationLevelDifficultyItem { delta_total = -2, title = "normal" });
            ld.items.Add(new ConfLocationLevelDifficultyItem { delta_total = 3, title = "easy" });

            Items();
        }

        /// <summary>
        /// A dungeon of levels "<strid>/<level>", at three difficulties from level 1 and relative
        /// difficulty rel up.
        /// </summary>
        void Dungeon(string strid, string map_id, uint stars_required, float rel, params string[] levels)
        {
            // Difficulty i, for i from 0 to 2, has level 1 + 2i + stars_required and difficulty
            // rel + 0.5i.
            var d = Add<ProtoDungeon>(strid);
            d.auto_open = 1;
            d.stars_required = stars_required;
            d.map_id = map_id;
            for (uint i = 0; i < 3; ++i)
                d.difficulty.Add(new ConfDungeonDifficulty { level = 1 + 2 * i + stars_required, difficulty = rel + i * 0.5f });
            foreach (var l in levels)
            {
                // Each level goes into the dungeon by id and then becomes its own location, named
                // after the map and level, such as "farmlands a_level_01".
                d.levels.Add(ID(strid + "/" + l));
                Location(strid + "/" + l, map_id + " " + l, "locations/field");
            }
        }

        ProtoLocation Location(string strid, string name, string prefab)
        {
            var l = Add<ProtoLocation>(strid);
            l.name = name;
            l.prefab = prefab;
            return l;
        }

        static ConfLocationAbilities Abilities(EnumItemQuality q, uint amount, uint p, string warrior, string archer, string wizard)
        {
            var a = new ConfLocationAbilities { quality = q, amount = amount, p = p };
            // Each class gets one gem, named by the strid the one-argument Gem builds.
            a.warrior.Add(ID(Gem(warrior)));
            a.archer.Add(ID(Gem(archer)));
            a.wizard.Add(ID(Gem(wizard)));
            return a;
        }

        static string Gem(string name) { return "@item/gem/_abil/" + name + "/" + name + "_A"; }

        /// <summary>
        /// The items InitialData hands out; their value ranges grow with the tier (the number
        /// ending the name, 1 if none).
        /// </summary>
        void Items()
        {
            string[] items = {
                "accessory/steel/amulet_1", "accessory/steel/ring_1",
                "armor/cloth/body_1", "armor/cloth/boots_1", "armor/cloth/gloves_1", "armor/cloth/helmet_1", "armor/cloth/pants_1", "armor/cloth/shield_1",
                "armor/leather/body_1", "armor/leather/body_2", "armor/leather/boots_1", "armor/leather/gloves_1", "armor/leather/helmet_1", "armor/leather/helmet_2", "armor/leather/helmet_3", "armor/leather/pants_1", "armor/leather/shield_2",
                "armor/padded/body_1", "armor/padded/body_2", "armor/padded/boots_1", "armor/padded/boots_2", "armor/padded/gloves_1", "armor/padded/gloves_2", "armor/padded/helmet_1", "armor/padded/helmet_2", "armor/padded/pants_1", "armor/padded/pants_2", "armor/padded/shield_1", "armor/padded/shield_2",
                "armor/quiled/shield_1",
                "armor/quilted/body_1", "armor/quilted/body_2", "armor/quilted/boots_1", "armor/quilted/gloves_1", "armor/quilted/helmet_1", "armor/quilted/pants_1", "armor/quilted/shield_1",
                "armor/ultimate/body_4", "armor/ultimate/boots_4", "armor/ultimate/gloves_4", "armor/ultimate/helmet_4", "armor/ultimate/pants_4", "armor/ultimate/shield_4",
                "offhand/focus/crystal_ball/focus_2", "offhand/quiver/leather/quiver_1", "offhand/quiver/leather/quiver_2",
                "potion/lvl_1", "potion/lvl_2", "potion/lvl_3", "potion/lvl_5", "potion/lvl_9",
                "test/weapon/bow/lvl_6++", "test/weapon/bow/short_bow",
                "weapon/axe/footmans_axe/1", "weapon/axe/war_axe/2", "weapon/axe/woodcutters_axe+/1", "weapon/axe/woodcutters_axe/1",
                "weapon/bow/_bow/1", "weapon/bow/hunting_bow/1", "weapon/bow/long_bow/1", "weapon/bow/short_bow",
                "weapon/staff/_staff/1", "weapon/staff/novice_staff/1",
                "weapon/sword/_sword/1", "weapon/sword/bronze_sword/1", "weapon/sword/gladius/1", "weapon/sword/old_sword/1", "weapon/sword/sabre/1", "weapon/sword/short_sword+/1", "weapon/sword/short_sword/1", "weapon/sword/ultimate/4",
            };
            // Item decides each entry's class from the path, so the list needs no types of its
            // own.
            foreach (var i in items)
                Item("@item/" + i);

            // The categories match those Item gives weapons: HAND for swords and axes, WEAPON_BOW
            // and WEAPON_STAFF for bows and staffs.
            Gem("reckless_strike", EnumEquipmentCategory.HAND);
            Gem("explosive_dash", EnumEquipmentCategory.HAND);
            Gem("critical_shot", EnumEquipmentCategory.WEAPON_BOW);
            Gem("strike_fear", EnumEquipmentCategory.WEAPON_BOW);
            Gem("fireball", EnumEquipmentCategory.WEAPON_STAFF);
            Gem("magic_missile", EnumEquipmentCategory.WEAPON_STAFF);
        }

        void Item(string strid)
        {
            // The text after the last '_' with trailing '+' removed is the tier: "helmet_3" gives
            // 3, "lvl_6++" gives 6, "short_bow" has no number and gives 1.
            string last = strid.Substring(strid.LastIndexOf('_') + 1).TrimEnd('+');
            float tier = int.TryParse(last, out var t) ? t : 1;
            // Values 2t and 4t, so tier 3 gives 6 and 12; one list serves whichever non-weapon
            // branch runs.
            List<float> range = new List<float> { 2 * tier, 4 * tier };
            ProtoItem item;
            // Checked first, so the "test/weapon/bow" entries become weapons.
            if (strid.Contains("/weapon/"))
            {
                var w = Add<ProtoWeapon>(strid);
                // Swords get LIGHT_SWORD; every other weapon, bows and staffs included, gets
                // MELEE.
                w.animation_weapon = strid.Contains("/sword/") ? EnumWeaponType.LIGHT_SWORD : EnumWeaponType.MELEE;
                w.categories.Add(strid.Contains("/bow/") ? EnumEquipmentCategory.WEAPON_BOW : strid.Contains("/staff/") ? EnumEquipmentCategory.WEAPON_STAFF : EnumEquipmentCategory.HAND);
                // The lvl_6++ bow, tier 6, gets min 18 and 30 and max 36 and 54.
                w.base_damage.min = new List<float> { 3 * tier, 5 * tier };
                w.base_damage.max = new List<float> { 6 * tier, 9 * tier };
                item = w;
            }
            else if (strid.Contains("/armor/"))
            {
                var a = Add<ProtoArmor>(strid);
                // Only names with "/shield_" get the SHIELD category; other armor has none.
                if (strid.Contains("/shield_"))
                    a.categories.Add(EnumEquipmentCategory.SHIELD);
                a.base_armor = range;
                item = a;
            }
            else if (strid.Contains("/accessory/"))
            {
                var a = Add<ProtoAccessory>(strid);
                a.base_effect_resistance = range;
                item = a;
            }
            else if (strid.Contains("/focus/"))
            {
                var f = Add<ProtoFocus>(strid);
                f.categories.Add(EnumEquipmentCategory.SPHERE);
                f.focus_power = range;
                item = f;
            }
            else if (strid.Contains("/quiver/"))
            {
                var q = Add<ProtoQuiver>(strid);
                q.categories.Add(EnumEquipmentCategory.QUIVER);
                q.bonus_damage = range;
                item = q;
            }
            else
                item = Add<ProtoItem>(strid);
            // Every class takes the tier as base level, potions too: "potion/lvl_5" gives 5.
            item.base_level = (uint)tier;
        }

        // A gem names its ability, "@ability/<name>".
        void Gem(string name, EnumEquipmentCategory suits_for)
        {
            var gem = Add<ProtoGem>(Gem(name));
            gem.suits_for.Add(suits_for);
            // The ability entry is added here and its id stored on the gem, so each gem carries
            // exactly one ability.
            gem.abilities.Add(Add<ProtoAbility>("@ability/" + name).id);
        }
    }
}
