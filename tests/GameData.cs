using System.Collections.Generic;
using game;

namespace tests
{
    /// <summary>
    /// Builds game.dat (Settings.DATA_FILE): one array of entries, each [class id, struct] as
    /// MetaHelper.writeGeneric writes it. Each area adds its entries in its own part
    /// (GameData.World.cs, GameData.Units.cs ...); an entry whose id comes again replaces the earlier.
    /// </summary>
    public partial class GameData
    {
        readonly List<ConfBase> entries = new List<ConfBase>();

        partial void Core();
        partial void World();
        partial void Units();
        partial void Loot();

        /// <summary>A new entry with its ids set; Configs.ID(strid) is its id.</summary>
        T Add<T>(string strid) where T : ConfBase, new()
        {
            var c = new T();
            c.strid = strid;
            c.id = Configs.ID(strid);
            entries.Add(c);
            return c;
        }

        public static byte[] Build()
        {
            var d = new GameData();
            d.Core();
            d.World();
            d.Loot();
            d.Units(); // after every item: it gives each its equipment slot
            var w = new JsonDataWriter();
            w.BeginArray(d.entries.Count);
            foreach (var c in d.entries)
                Assert(MetaHelper.writeGeneric(w, c));
            w.EndArray();
            return w.GetBytes();
        }

        static void Assert(MetaIoError err)
        {
            Xunit.Assert.Equal(MetaIoError.OK, err);
        }

        partial void Core()
        {
            // Injected by a heavy critical hit (Unit_Attack.KNOCK_DOWN_SCRIPT); the units area gives it its nodes.
            Add<ConfStandaloneScript>("@script/knock_down");
        }
    }
}
