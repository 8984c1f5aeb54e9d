using System.Collections.Generic;

namespace game
{
	/// <summary>
	/// A region of the world map: its proto lists its locations, dungeons and gates in order.
	/// </summary>
	public class WorldRegion
	{
		public ProtoWorldRegion proto;

		public void Load(DataRegion data)
		{
			proto = G.conf.Get<ProtoWorldRegion>(data.id);
		}
	}

	/// <summary>
	/// A gate between regions. It becomes available once the place before it in its region is
	/// complete (CheckAvailability); opened is set when the player opens it.
	/// </summary>
	public class RegionGate
	{
		public ProtoGate proto;
		public bool opened;
		bool available;

		public void Load(DataGate data)
		{
			proto = G.conf.Get<ProtoGate>(data.id);
		}

		public void CheckAvailability()
		{
			available = WorldNavigator.PreviousDungeonComplete(proto);
		}

		public bool IsAvailable()
		{
			return available;
		}
	}

	/// <summary>
	/// A place of the world map made of levels (locations) played one after another.
	/// </summary>
	public abstract class BaseDungeon
	{
		public abstract uint GetProtoId();
		public abstract List<uint> GetLevels();
		public abstract int GetCurrentLevelIndex();
		public abstract int GetDifficultiesDone();
		public abstract ConfAtlasItem GetBannerSprite();

		public bool IsContainsLocation(uint loc_id)
		{
			return GetProtoId() == loc_id || GetLevels().IndexOf(loc_id) != -1;
		}
	}

	/// <summary>
	/// A dungeon played at rising difficulties; each difficulty done is one star.
	/// </summary>
	public class Dungeon : BaseDungeon
	{
		public const int MAX_STARS = 3;

		public ProtoDungeon proto;
		/// <summary>
		/// Index of the chosen entry of proto.difficulty.
		/// </summary>
		public int difficulty;
		public int difficults_done;
		public int curr_level;

		public void Load(DataDungeon data)
		{
			proto = G.conf.Get<ProtoDungeon>(data.id);
			difficulty = (int)data.difficulty;
			difficults_done = (int)data.difficults_done;
			curr_level = (int)data.curr_level;
		}

		public ConfDungeonDifficulty GetDifficultyConf()
		{
			return proto.difficulty[difficulty];
		}

		public bool IsHidden()
		{
			return proto.hidden != 0;
		}

		public override uint GetProtoId() { return proto.id; }
		public override List<uint> GetLevels() { return proto.levels; }
		public override int GetCurrentLevelIndex() { return curr_level; }
		public override int GetDifficultiesDone() { return difficults_done; }
		public override ConfAtlasItem GetBannerSprite() { return proto.banner; }
	}

	/// <summary>
	/// A dungeon where the player searches for treasure; it opens after the dungeon named by
	/// proto.availible_after. Its scripts draw numbers from its own random sequence (Random).
	/// </summary>
	public class TreasureSearchDungeon : BaseDungeon
	{
		public ProtoTreasureSearchDungeon proto;
		public int curr_level;
		System.Random rnd;

		public void Load(DataTreasureSearchDungeon data)
		{
			proto = G.conf.Get<ProtoTreasureSearchDungeon>(data.id);
			rnd = new System.Random(UnityEngine.Random.Range(0, int.MaxValue));
		}

		public ConfDungeonDifficulty GetDifficultyConf()
		{
			return proto.difficulty[0];
		}

		/// <summary>
		/// The next number of the dungeon's sequence, in [0, 1).
		/// </summary>
		public float Random()
		{
			return (float)rnd.NextDouble();
		}

		public override uint GetProtoId() { return proto.id; }
		public override List<uint> GetLevels() { return proto.levels; }
		public override int GetCurrentLevelIndex() { return curr_level; }
		public override int GetDifficultiesDone() { return 0; }
		public override ConfAtlasItem GetBannerSprite() { return proto.banner; }
	}
}
