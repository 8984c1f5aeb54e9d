using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

namespace game
{
/// <summary>
/// The world part of the game: the player's saved data, the world map (regions, gates,
/// dungeons), the walkable grid and the current location. On start it makes the new player's
/// data (Settings.INITIAL_DATA_METHOD of InitialData), opens the world map and enters
/// Settings.START_LOCATION.
/// </summary>
public partial class G
{
	public static readonly uint TOWN_ID = Configs.ID("@location/town");
	public static uint PLAYER_ID;

	/// <summary>
	/// Walkable grid laid over each location: GRID_SIZE x GRID_SIZE nodes of GRID_NODE_SIZE
	/// centred on the location's root; it reaches past what the camera sees.
	/// </summary>
	const int GRID_SIZE = 200;
	const float GRID_NODE_SIZE = 0.5f;
	/// <summary>
	/// Where the world camera looks down on a location from, relative to its root.
	/// </summary>
	static readonly Vector3 CAMERA_OFFSET = new Vector3(0, 20, -6);

	public DataGame data;
	public List<WorldRegion> regions = new List<WorldRegion>();
	public List<RegionGate> gates = new List<RegionGate>();
	public List<BaseDungeon> dungeons = new List<BaseDungeon>();

	public Location curr_loc;
	public uint curr_loc_id;
	public int arena_num;
	public LevelStats level_stats = new LevelStats();
	public PlayerPowerCalculator player_power = new PlayerPowerCalculator();

	public AstarPath astar;
	public GridGraph grid_graph;

	partial void StartWorld()
	{
		data = (DataGame)typeof(InitialData).GetMethod(Settings.INITIAL_DATA_METHOD).Invoke(null, null);
		PLAYER_ID = data.world.player.id;

		for(int i = 0; i < data.world.collections.dungeons.Count; ++i)
		{
			Dungeon d = new Dungeon();
			d.Load(data.world.collections.dungeons[i]);
			dungeons.Add(d);
		}
		WorldNavigator.AutoOpenSpots();

		astar = gameObject.AddComponent<AstarPath>();
		grid_graph = astar.gridGraph;
		grid_graph.width = GRID_SIZE;
		grid_graph.depth = GRID_SIZE;
		grid_graph.nodeSize = GRID_NODE_SIZE;
	}

	partial void UpdateWorld()
	{
		if(curr_loc != null)
		{
			level_stats.time_on_level += Time.deltaTime;
		}
	}

	/// <summary>
	/// Looks the new location up (an unknown id throws and the current location stays), leaves the
	/// current one, then assembles and enters the new one on a freshly scanned
	/// grid under the world camera and activates its first arena (the child of "arenas"), which
	/// fences the walkable area to the camera view.
	/// </summary>
	public void EnterLocation(uint id, uint level)
	{
		ProtoLocation proto = conf.Get<ProtoLocation>(id);
		LeaveLocation("leave");

		level_stats.Reset();
		arena_num = 0;

		curr_loc_id = id;
		curr_loc = Location.Assemble(proto, level);
		grid_graph.center = curr_loc.transform.position;
		grid_graph.Scan();
		wcamera.transform.position = curr_loc.transform.position + CAMERA_OFFSET;
		wcamera.transform.LookAt(curr_loc.transform.position);
		if(player != null)
		{
			GameObject spawn = curr_loc.gameObject.FindChild("player_spawn");
			player.SetSpawnPos(spawn != null ? spawn.transform.position : curr_loc.transform.position, Quaternion.identity, false);
		}
		curr_loc.Enter();
		curr_loc.LogEnter();

		GameObject arenas = curr_loc.gameObject.FindChild("arenas");
		if(arenas != null && arenas.transform.childCount > 0)
		{
			BattleArena arena = curr_loc.ActivateArena("arenas/" + arenas.transform.GetChild(0).name);
			arena.RestrictWalkableArea();
			arena_num = 1;
		}
		Debug.Log("Entered " + curr_loc.proto.strid + " level " + curr_loc.level + ", arenas " + curr_loc.arenas_total);
	}

	/// <summary>
	/// Result is what the leaving is reported with ("victory", "defeat", "leave").
	/// </summary>
	public void LeaveLocation(string result)
	{
		if(curr_loc == null)
		{
			return;
		}

		curr_loc.LogLeave(result);
		curr_loc.Leave();
		Location.Deassemble(curr_loc);
		curr_loc = null;
		curr_loc_id = 0;
	}

	public bool IsInTown()
	{
		return curr_loc_id == TOWN_ID;
	}

	/// <summary>
	/// Lights of the location and of every unit on it.
	/// </summary>
	public void SetLighting(bool value)
	{
		if(curr_loc != null)
		{
			curr_loc.SetLighting(value);
		}

		for(int i = 0; i < units.Count; ++i)
		{
			units[i].SetLighting(value);
		}
	}

	/// <summary>
	/// Restarts the location's own loop (its ambient sound) in place of any fight music.
	/// </summary>
	public void ForceIdleMusic()
	{
		if(curr_loc != null)
		{
			curr_loc.EnableAmbientSound(false);
			curr_loc.EnableAmbientSound(true);
		}
	}
}
}
