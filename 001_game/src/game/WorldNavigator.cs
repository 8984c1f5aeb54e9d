/*
 * Answers where things are on the world map and what the player may enter, using the configured
 * world plus the regions, dungeons and gates the player owns. AutoOpenSpots passes every config
 * entry to AutoOpenRegion, which creates owned objects flagged for auto-opening, and then appends
 * dungeon ids to dungeons_order in world order for RecommendDungeon to scan. GetInfo maps a
 * location, dungeon level or gate id to its region and owner object. CalculateCompletion sums
 * stars, refreshes gate availability and counts enterable dungeons, and GameCompletionInfo applies
 * the star and previous-dungeon rules.
 */
using System.Collections.Generic;

namespace game
{
	/// <summary>
	/// Result of GetInfo: the region plus whichever of location, dungeon or gate matched; the
	/// default value means not found.
	/// </summary>
	public struct WorldSpot
	{
		public WorldRegion region;
		public ProtoLocation location;
		public BaseDungeon dungeon;
		public RegionGate gate;

		public bool IsEmpty()
		{
			// A region with no matched object also counts as empty, as happens when a dungeon id
			// matches but the player owns no such dungeon.
			return region == null || (gate == null && location == null && dungeon == null);
		}
	}

	public struct GameCompletionInfo
	{
		public int stars_collected;
		public int stars_total;
		public int locations_unlocked;
		public bool CanEnter(ProtoDungeon pd)
		{
			return CanEnter(pd, stars_collected);
		}
		/// <summary>
		/// A treasure-search dungeon opens when it names no prerequisite (0) or the named dungeon
		/// exists with any difficulty done. A regular dungeon opens once any difficulty is done, or
		/// when stars and the previous dungeon allow it. Any other kind is always enterable.
		/// </summary>
		public bool CanEnter(BaseDungeon d)
		{
			TreasureSearchDungeon tsd = d as TreasureSearchDungeon;
			if(tsd != null)
			{
				if(tsd.proto.availible_after == 0)
				{
					return true;
				}
				BaseDungeon after = WorldNavigator.FindDungeon(tsd.proto.availible_after);
				return after != null && after.GetDifficultiesDone() != 0;
			}

			Dungeon dng = d as Dungeon;
			if(dng != null)
			{
				return dng.difficults_done > 0 || CanEnter(dng.proto, stars_collected);
			}

			return true;
		}

		/// <summary>
		/// Needs both enough stars and a completed predecessor in the region.
		/// </summary>
		static bool CanEnter(ProtoDungeon pd, int stars_collected)
		{
			return (stars_collected >= pd.stars_required) && WorldNavigator.PreviousDungeonComplete(pd);
		}
		static bool CanEnter(Dungeon d, int stars_collected)
		{
			return d.difficults_done > 0 || CanEnter(d.proto, stars_collected);
		}
		/// <summary>
		/// Opening for free needs the star requirement and the gate's own availability.
		/// </summary>
		public bool CanOpenForFree(RegionGate g)
		{
			return (stars_collected >= g.proto.stars_required) && g.IsAvailable();
		}
	}

	public static class WorldNavigator
	{
		static ConfWorld config = null;

		/// <summary>
		/// Delegate created once so repeated AutoOpenSpots calls reuse it.
		/// </summary>
		static ConfigCb auto_open_cb = null;

		/// <summary>
		/// Added to the collected stars in every completion calculation.
		/// </summary>
		public static int dbg_stars = 0;
		/// <summary>
		/// Dungeon id checked first by GetCurrentDungeon.
		/// </summary>
		public static uint last_dungeon = 0;

		public static ConfWorld GetConfig()
		{
			if(config == null)
			{
				config = G.conf.Get<ConfWorld>("@config/world");
			}

			return config;
		}

		public static WorldSpot GetInfo(Location curr_loc)
		{
			return GetInfo(curr_loc.proto.id);
		}


		public static WorldRegion FindRegion(uint id)
		{
			for(int i = 0; i < G.self.regions.Count; ++i)
			{
				if(G.self.regions[i].proto.id == id)
				{
					return G.self.regions[i];
				}
			}

			return null;
		}

		public static RegionGate FindGate(uint id)
		{
			for(int i = 0; i < G.self.gates.Count; ++i)
			{
				if(G.self.gates[i].proto.id == id)
				{
					return G.self.gates[i];
				}
			}

			return null;
		}

		/// <summary>
		/// Takes the first treasure-search prototype in the region's list; returns null when the
		/// region or its runtime dungeon is not owned.
		/// </summary>
		public static TreasureSearchDungeon FindTreasureSearchDungeonForRegion(uint region_id)
		{
			WorldRegion wr = FindRegion(region_id);
			if(wr == null)
			{
				return null;
			}

			for(int i = 0; i < wr.proto.locations.Count; ++i)
			{
				ProtoBaseLocation loc = G.conf.Get<ProtoBaseLocation>(wr.proto.locations[i]);
				if(loc is ProtoTreasureSearchDungeon)
				{
					return FindDungeon(loc.id) as TreasureSearchDungeon;
				}
			}

			return null;
		}

		public static void AutoOpenSpots()
		{
			if(auto_open_cb == null)
			{
				auto_open_cb = AutoOpenRegion;
			}

			// Every config entry goes through AutoOpenRegion; the dungeon order is then built from
			// the config, not from owned objects.
			G.conf.Foreach(auto_open_cb);

			BuildDungeonsOrder();
		}

		/// <summary>
		/// Prototype dungeon ids in region order, then location order; RecommendDungeon iterates
		/// it, and each build appends to it.
		/// </summary>
		private static List<uint> dungeons_order = new List<uint>(64);

		private static void BuildDungeonsOrder()
		{
			ConfWorld conf = GetConfig();

			for(int i = 0; i < conf.regions.Count; ++i)
			{
				ProtoWorldRegion wr = G.conf.Get<ProtoWorldRegion>(conf.regions[i]);
				for(int j = 0; j < wr.locations.Count; ++j)
				{
					var dng = G.conf.Find<ProtoDungeon>(wr.locations[j]);
					if(dng != null)
					{
						dungeons_order.Add(dng.id);
					}
				}
			}
		}

		/// <summary>
		/// Searches only owned regions, in order. Plain locations match by id. A dungeon entry
		/// matches its own id, or any of its levels when the dungeon is owned. Gates match by id.
		/// Returns the default spot when nothing matches.
		/// </summary>
		public static WorldSpot GetInfo(uint loc_id)
		{
			for(int i = 0; i < G.self.regions.Count; ++i)
			{
				WorldRegion r = G.self.regions[i];
				for(int j = 0; j < r.proto.locations.Count; ++j)
				{
					ProtoBaseLocation l = G.conf.Get<ProtoBaseLocation>(r.proto.locations[j]);

					if(l is ProtoLocation)
					{
						ProtoLocation pl = l as ProtoLocation;
						if(loc_id == pl.id)
						{
							return new WorldSpot {region = r, location = pl };
						}
						continue;
					}
				
					if(l is ProtoDungeon || l is ProtoTreasureSearchDungeon)
					{
						if(l.id == loc_id)
						{
							// The dungeon field is null when the player does not own it, which
							// IsEmpty then reports.
							return new WorldSpot {region = r, dungeon = FindDungeon(loc_id) };
						}

						BaseDungeon dng = FindDungeon(l.id);
						if(dng != null && dng.GetLevels().IndexOf(loc_id) != -1)
						{
							return new WorldSpot {region = r, dungeon = dng };
						}

						continue;
					}

					if(l is ProtoGate && loc_id == l.id)
					{
						return new WorldSpot { region = r, gate = FindGate(loc_id) };
					}
				}
			}

			return new WorldSpot();
		}

		public static BaseDungeon FindDungeon(uint id)
		{
			for(int i = 0; i < G.self.dungeons.Count; ++i)
			{
				BaseDungeon d = G.self.dungeons[i];
				if(d.GetProtoId() == id)
				{
					return d;
				}
			}

			return null;
		}

		public static BaseDungeon FindDungeonForLocation(uint loc_id)
		{
			for(int i = 0; i < G.self.dungeons.Count; ++i)
			{
				BaseDungeon d = G.self.dungeons[i];
				if(d.IsContainsLocation(loc_id))
				{
					return d;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Level of the current difficulty for either dungeon kind; 0 outside dungeons.
		/// </summary>
		public static uint GetCurrentLocationLevel()
		{
			Dungeon cd = CurrentDungeon() as Dungeon;
			if(cd != null)
			{
				return cd.GetDifficultyConf().level;
			}

			TreasureSearchDungeon tsd = CurrentDungeon() as TreasureSearchDungeon;
			if(tsd != null)
			{
				return tsd.GetDifficultyConf().level;
			}

			return 0;
		}
		
		public static BaseDungeon CurrentDungeon()
		{
			if(G.self.curr_loc == null)
			{
				return null;
			}
			
			// Resolved through GetInfo, so a level inside a dungeon yields that dungeon.
			return GetInfo(G.self.curr_loc).dungeon;
		}

		public static GameCompletionInfo CalculateCompletion()
		{
			// Gates are re-checked after the stars are summed; the returned info is not recomputed
			// afterwards.
			var info = CalculateCompletion(G.self.dungeons);

			// unlock gates
			for(int i = 0; i < G.self.gates.Count; ++i)
			{
				G.self.gates[i].CheckAvailability();
			}

			return info;
		}

		public static GameCompletionInfo CalculateCompletion(IList<BaseDungeon> dungeons)
		{
			GameCompletionInfo ci = new GameCompletionInfo();

			for(int i = 0; i < dungeons.Count; ++i)
			{
				Dungeon d = dungeons[i] as Dungeon;
				if(d == null)
				{
					continue;
				}

				// Only dungeons that are neither hidden nor never_show and have a map id count; an
				// inc of 0 zeroes both sums.
				int inc = (d.proto.hidden == 0 && d.proto.never_show == 0 && d.proto.map_id.Length > 0) ? 1 : 0;

				// Stars per dungeon are capped by MAX_STARS and by its difficulty count, and done
				// stars by that total; e.g. with two difficulties, a MAX_STARS of at least 2 and
				// one done, the total grows by 2 and collected by 1.
				int this_total = inc * System.Math.Min(d.proto.difficulty.Count, Dungeon.MAX_STARS);
				ci.stars_total += this_total;

				int this_total_done = inc * System.Math.Min(this_total, d.difficults_done);
				ci.stars_collected += this_total_done;
			}

			// Debug stars are added before the unlock pass, so they affect CanEnter.
			ci.stars_collected += dbg_stars;

			for(int i = 0; i < dungeons.Count; ++i)
			{
				Dungeon d = dungeons[i] as Dungeon;
				if(d != null && d.proto.hidden == 0 && ci.CanEnter(d))
				{
					ci.locations_unlocked += 1;
				}
			}

			return ci;
		}

		/// <summary>
		/// Configured difficulty value at the dungeon's current difficulty index.
		/// </summary>
		static float GetRelDifficulty(Dungeon d)
		{
			float rel_level = (float)d.proto.difficulty[d.difficulty].difficulty;
			return rel_level;
		}


		/// <summary>
		/// Prefers last_dungeon, then the first owned dungeon with a level index above 0, and
		/// otherwise returns null.
		/// </summary>
		public static BaseDungeon GetCurrentDungeon()
		{
			BaseDungeon d = FindDungeon(last_dungeon);
			if(d != null)
			{
				return d;
			}

			for(int i = 0; i < G.self.dungeons.Count; ++i)
			{
				d = G.self.dungeons[i];
				if(d.GetCurrentLevelIndex() > 0)
				{
					return d;
				}
			}

			return null;
		}


		public static BaseDungeon RecommendDungeon(bool ignore_current = false, bool find_easiest = false)
		{
			// Also refreshes gate availability before anything returns.
			GameCompletionInfo ci = CalculateCompletion();

			if(!ignore_current)
			{
				BaseDungeon cd = GetCurrentDungeon();
				// A current treasure-search dungeon is passed over in favour of a regular one.
				if(cd != null && cd is Dungeon)
				{
					return cd;
				}
			}

			Dungeon d = null;
			for(int i = 0; i < dungeons_order.Count; ++i)
			{
				Dungeon di = FindDungeon(dungeons_order[i]) as Dungeon;


				if(di == null || di.IsHidden() || !ci.CanEnter(di))
				{
					continue;
				}

				// Without find_easiest, every enterable dungeon overwrites d, so the last one in
				// world order wins. With it, only dungeons with fewer than MAX_STARS done compete,
				// and the lowest relative difficulty wins, with ties keeping the earlier one.
				if(!find_easiest || (di.difficults_done < Dungeon.MAX_STARS && (d == null || GetRelDifficulty(di) < GetRelDifficulty(d))))
				{
					d = di;
				}
			}

			// Falls back to the first dungeon in world order, which needs dungeons_order to be
			// non-empty and gives null when that dungeon is not owned.
			if(d == null)
			{
				return FindDungeon(dungeons_order[0]);
			}

			return d;
		}

		/// <summary>
		/// First owned gate that is still closed but available, in owned order.
		/// </summary>
		public static RegionGate RecommendGate()
		{
			for(int i = 0; i < G.self.gates.Count; ++i)
			{
				RegionGate g = G.self.gates[i];
				if(!g.opened && g.IsAvailable())
				{
					return g;
				}
			}

			return null;
		}

		/// <summary>
		/// True when the entry before this one in its region is done: a dungeon with any difficulty
		/// completed, or an opened gate. For the first entry the region's locking gate decides,
		/// with 0 meaning no gate, and that gate must be owned. An unowned or unlisted proto gives
		/// false.
		/// </summary>
		public static bool PreviousDungeonComplete(ProtoBaseLocation proto)
		{
			WorldSpot ws = GetInfo(proto.id);
			if(ws.IsEmpty() || ws.region == null)
			{
				return false;
			}

			int my_idx = ws.region.proto.locations.IndexOf(proto.id);
			if(my_idx < 0)
			{
				return false;
			}

			if(my_idx == 0)
			{
				uint gate_id = ws.region.proto.locked_by_gate;
				return gate_id == 0 || FindGate(gate_id).opened;
			}

			uint prev_dungeon_id = ws.region.proto.locations[my_idx - 1];
			Dungeon dng = FindDungeon(prev_dungeon_id) as Dungeon;
			if(dng != null)
			{
				return dng.GetDifficultiesDone() != 0;
			}
			
			RegionGate gate = FindGate(prev_dungeon_id);
			return gate != null && gate.opened;
		}


		/// <summary>
		/// Config callback in which only region prototypes flagged auto_open 1 act. The region is
		/// created if not owned. Each listed dungeon or treasure search flagged auto_open 1 is
		/// created if absent, and each listed gate is created if absent regardless of flags. The
		/// existence checks keep repeat calls from adding anything twice.
		/// </summary>
		private static void AutoOpenRegion(ConfEntry ce)
		{
			if(ce.class_type != typeof(ProtoWorldRegion))
			{
				return;
			}
			
			ProtoWorldRegion pr = G.conf.Get<ProtoWorldRegion>(ce.id);
			
			if(pr.auto_open != 1)
			{
				return;
			}

			if(FindRegion(pr.id) == null)
			{
				DataRegion new_dr = new DataRegion();
				new_dr.id = pr.id;

				WorldRegion wr = new WorldRegion();
				wr.Load(new_dr);
				G.self.regions.Add(wr);
			}
			
			for(int i = 0; i < pr.locations.Count; ++i)
			{
				ConfBase confItem = pr.locations[i].AsConf<ConfBase>();

				ProtoDungeon dp = confItem as ProtoDungeon;
				if(dp != null && FindDungeon(dp.id) == null)
				{
					if(dp.auto_open == 1)
					{
						DataDungeon new_dd = new DataDungeon();
						new_dd.id = dp.id;

						Dungeon d = new Dungeon();
						d.Load(new_dd);
						G.self.dungeons.Add(d);
					}
				}
				
				ProtoGate pg = confItem as ProtoGate;
				if(pg != null && FindGate(pg.id) == null)
				{
					DataGate new_dg = new DataGate();
					new_dg.id = pg.id;

					RegionGate g = new RegionGate();
					g.Load(new_dg);
					G.self.gates.Add(g);
				}

				ProtoTreasureSearchDungeon ptsd = confItem as ProtoTreasureSearchDungeon;
				if(ptsd != null && (FindDungeon(ptsd.id) == null) && ptsd.auto_open == 1)
				{
					DataTreasureSearchDungeon dtsd = new DataTreasureSearchDungeon();
					dtsd.reset();
					dtsd.id = ptsd.id;

					TreasureSearchDungeon d = new TreasureSearchDungeon();
					d.Load(dtsd);
					G.self.dungeons.Add(d);
				}
			}
		}
	}
}
