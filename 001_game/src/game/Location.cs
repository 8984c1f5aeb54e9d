/*
 * Builds a playable location from its prototype, either by instantiating one prefab or by
 * parenting several part objects under an empty root, and then sets up audio, ambient sound and
 * ground baking in Init. A visit runs Enter, then any arena activations, then Leave. Enter starts
 * the location script, counts the arenas it activates, plays ambient sound and bakes the ground.
 * Leave restores the pathfinding tags on every arena, drops the arena list and the script, and
 * unbakes. OnRelease returns the pooled ambient object in the state it was taken in. BattleArena
 * retags pathfinding nodes along the camera boundary and later restores their saved tags.
 */
using System;
using System.Collections.Generic;
using bhl;
using UnityEngine;

namespace game
{
	public class Location : EntityRoot
	{
		/// <summary>
		/// Behaviour tree registered with the AI system in Enter; it is kept so Leave can remove
		/// exactly that tree.
		/// </summary>
		BehaviorTreeNode script;
		GroundBake ground_bake;
		/// <summary>
		/// Lazily filled caches of names derived from proto.strid; once set they are not
		/// recomputed, even when Init assigns another proto.
		/// </summary>
		string short_name_;
		string high_lvl_name_;

		public ProtoLocation proto { get; private set; }
		public GameObject audio_source { get; private set; }
		public GameObject ambient_source { get; private set; }
		public GameObject audio_clips { get; private set; }

		public BattleArena active_arena { get; private set; }
		public BattleArena previous_arena { get; private set; }
		/// <summary>
		/// Arenas created during this visit, looked up by id; Leave clears it.
		/// </summary>
		public List<BattleArena> arenas = new List<BattleArena>();
		public uint level { get; private set; }
		public string short_name
		{
			get
			{
				if(short_name_ == null)
				{
					short_name_ = proto.strid.Replace("@location/", string.Empty).ToLower();
				}

				return short_name_;
			}
		}
		/// <summary>
		/// First path segment of the same trimmed id, e.g. "fields" for the example above; used as
		/// the screen name outside town.
		/// </summary>
		public string high_lvl_name
		{
			get
			{
				if(high_lvl_name_ == null)
				{
					string[] parted = proto.strid.Replace("@location/", string.Empty).ToLower().Split('/');
					if(parted.Length > 0)
					{
						high_lvl_name_ = parted[0];
					}
				}

				return high_lvl_name_;
			}
		}

		/// <summary>
		/// A non-empty prefab wins over parts. With parts, each one is instantiated, stripped of
		/// the "(Clone)" suffix and parented to an empty root, and Init then looks for an "audio"
		/// child among them. Init runs before level is set.
		/// </summary>
		public static Location Assemble(ProtoLocation proto, uint level)
		{
			Location loc = null;

			if(proto.prefab.Length > 0)
			{
				loc = Entity.New<Location>(proto.prefab);
				loc.name = proto.strid;
			}
			else if(proto.parts.Count > 0)
			{
				loc = Entity.New<Location>(string.Empty);
				loc.name = proto.strid;
				for(int i = 0; i < proto.parts.Count; ++i)
				{
					GameObject go = Entity.NewGameObject(proto.parts[i]);
					go.name = go.name.Replace("(Clone)", string.Empty);
					go.transform.parent = loc.transform;
				}
			}

			loc.Init(proto);

			loc.level = level;

			return loc;
		}

		public static void Deassemble(Location loc)
		{
			Entity.Destruct<Location>(loc);
		}

		public void Init(ProtoLocation _proto)
		{

			this.proto = _proto;

			// A prefab location plays audio from its root; a part-built one needs a child named
			// "audio", which one of the parts must provide.
			if(proto.prefab.Length > 0)
			{
				audio_source = gameObject;
				audio_clips = gameObject;
			}
			else
			{
				audio_source = transform.FindChild("audio").gameObject;
				audio_clips = audio_source;
			}

			{
				// Ambient sound uses a pooled temporary audio object, renamed and made non-spatial
				// with panLevel 0; OnRelease undoes both changes before returning it to the pool.
				ambient_source = Entity.ReuseGameObject(Assets.R("temp_audio"), null);
				ambient_source.name = "ambient";
				ambient_source.transform.position = audio_source.transform.position;
				AudioSource audio_src = ambient_source.GetComponent<AudioSource>();
				audio_src.panLevel = 0.0f;
			}

			// A missing GroundBake is reported only when a "ground" child exists; locations
			// without ground skip baking without an error.
			ground_bake = gameObject.GetComponentInChildren<GroundBake>();
			if(ground_bake == null && gameObject.FindChild("ground") != null)
			{
				Log.Error("GroundBake component not found");
			}
		}

		public void BakeGround()
		{
			if(ground_bake != null)
			{
				ground_bake.Bake();
			}
		}

		public void UnbakeGround()
		{
			if(ground_bake != null)
			{
				ground_bake.Unbake();
			}
		}

		/// <summary>
		/// Puts the pooled ambient object back with the name and panLevel it had before Init,
		/// destroys the ground bake component and drops proto, so proto-dependent members such as
		/// Enter or GetScreenName cannot run afterwards.
		/// </summary>
		public override void OnRelease()
		{
			if(ambient_source != null)
			{
				AudioSource audio_src = ambient_source.GetComponent<AudioSource>();
				audio_src.panLevel = 1.0f;
				ambient_source.name = "temp_audio";
				Entity.ReleaseGameObject(ambient_source);
				ambient_source = null;
			}

			if(ground_bake != null)
			{
				EntityComponent.Destruct<GroundBake>(ground_bake);
				ground_bake = null;
			}

			proto = null;
		}

		/// <summary>
		/// Number of arena-activation nodes that ArenasCounter finds in the location script; it
		/// keeps its previous value when the prototype has no inline script.
		/// </summary>
		public int arenas_total { get; private set; }

		public void Enter()
		{
			// The inline script is registered with the AI system and then walked once by
			// ArenasCounter to fill arenas_total before ambient sound starts.
			if(!GameExtensions.IsEmpty(proto.script_inline))
			{
				script = G.self.ai.Add(proto.script_inline, true);
				ArenasCounter wr = new ArenasCounter();
				script.accept(wr);
				arenas_total = wr.arenas_count;
			}

			EnableAmbientSound(true);

			if(ground_bake != null)
			{
				ground_bake.Bake();
			}
		}

		/// <summary>
		/// Enabling plays proto.ambient_sound on the ambient object; disabling stops that object's
		/// AudioSource when both exist and does nothing otherwise.
		/// </summary>
		public void EnableAmbientSound(bool enable)
		{
			if(enable)
			{
				Sound.Play(audio_clips, ambient_source, proto.ambient_sound, true);
			}
			else if(ambient_source != null)
			{
				AudioSource audio_src = ambient_source.GetComponent<AudioSource>();
				if(audio_src != null)
				{
					audio_src.Stop();
				}
			}
		}

		/// <summary>
		/// Linear search returning the first arena with the id, or null; ids stay unique because
		/// arenas are created only after this lookup fails.
		/// </summary>
		public BattleArena FindArena(string id)
		{
			for(int i = 0; i < arenas.Count; ++i)
			{
				if(arenas[i].id == id)
				{
					return arenas[i];
				}
			}

			return null;
		}
		
		/// <summary>
		/// Reuses an existing arena but moves it to the given transform, or creates one flagged
		/// additional; either way it becomes the active arena.
		/// </summary>
		public BattleArena ActivateAdditionalArena(string id, Transform transform)
		{
			BattleArena arena = FindArena(id);
			if(arena == null)
			{
				arena = CreateArena(id, transform, true);
			}
			else
			{
				arena.transform = transform;
			}
			
			return ActivateArena(arena);
		}

		/// <summary>
		/// A missing arena is created from the scene object found by resolving the id as a path,
		/// and it is flagged as not additional.
		/// </summary>
		public BattleArena ActivateArena(string id)
		{
			BattleArena arena = FindArena(id);
			if(arena == null)
			{
				arena = CreateArena(id);
			}
			
			return ActivateArena(arena);
		}

		/// <summary>
		/// Shifts the current arena into previous_arena; activating the same arena twice leaves
		/// both fields pointing at it.
		/// </summary>
		BattleArena ActivateArena(BattleArena arena)
		{
			previous_arena = active_arena;
			active_arena = arena;

			return arena;
		}

		BattleArena CreateArena(string id, Transform transform, bool additional)
		{
			BattleArena arena = new BattleArena();
			arena.id = id;
			arena.transform = transform;
			arena.additional = additional;
			
			arenas.Add(arena);

			return arena;
		}

		/// <summary>
		/// The result of ResolvePath is dereferenced directly, so the id must name an existing
		/// object.
		/// </summary>
		BattleArena CreateArena(string id)
		{
			GameObject gao = ScriptUtils.ResolvePath(id);
			return CreateArena(id, gao.transform, false);
		}

		/// <summary>
		/// Each arena's tags are restored before the list is cleared, because afterwards the saved
		/// tags are unreachable; then the script is removed and the ground unbaked. Ambient sound
		/// is left playing as is.
		/// </summary>
		public void Leave()
		{
			for(int i = 0; i < arenas.Count; ++i)
			{
				arenas[i].UnrestrictWalkableArea();
			}

			this.arenas.Clear();
			this.active_arena = null;
			this.previous_arena = null;

			if(script != null)
			{
				G.self.ai.Remove(script);
				script = null;
			}

			if(ground_bake != null)
			{
				ground_bake.Unbake();
			}
		}

		/// <summary>
		/// The town gets a fixed name; other locations report their first id segment, e.g.
		/// "fields".
		/// </summary>
		public string GetScreenName()
		{
			if(proto.id == G.TOWN_ID)
			{
				return "Town";
			}

			return high_lvl_name;
		}

		public void LogEnter()
		{
			GAStats.SetScreen(GetScreenName());

			// In town only the player info is refreshed; level start events are sent for every
			// other location.
			if(G.self.IsInTown())
			{
				AmpStats.UpdatePlayerInfo();
				NStats.UpdatePlayerInfo();
			}
			else
			{
				// The tutorial-end events fire once per player: the flag in persistent memory
				// reads 0 until the first visit to the location with this config id, and it is set
				// to 1 right after the events are committed.
				if(G.self.pmemory.GetOr(new VarName("TUTORIAL_END_LOGGED_TO_NSTATS"), new DynVal(0)) == 0 &&
				   proto.id == G.conf.ValidID("@location/fields/01_farmlands/a_level_01"))
				{
					Inventory inventory = G.self.player.inventory;

					// The gold total is logged between EventBegin and EventCommit, inside the
					// tutorial end event.
					NStats.EventBegin("tutorial/end");
					AmpStats.Event("/tutorial/end");
					NStats.LogResource(EnumStock.GOLD, (int)inventory.GetTotalAmount((uint)EnumStock.GOLD));
					NStats.EventCommit();

					G.self.pmemory.Add(new VarName("TUTORIAL_END_LOGGED_TO_NSTATS"), 1);
					Adjust.trackEvent(AdjustEvent.TUTORIAL_COMPLETE);
					MATSDK.MATBinding.MeasureEvent("TutorialComplete");
				}
				else if(proto.id == G.conf.ValidID(Settings.TUTORIAL_LOCATION))
				{
					NStats.Event("tutorial/begin", 1);
					AmpStats.Event("/tutorial/begin");
				}

				// E.g. "/level/fields/01_farmlands/a_level_01/start" for the example id; the same
				// name goes to both analytics calls.
				string level_start = string.Format("/level/{0}/start", this.short_name);
				NStats.Event(level_start, 1);
				AmpStats.Event(level_start);
			}
		}

		public void LogLeave(string result)
		{
			if(G.self.IsInTown())
			{
				return;
			}

			// Reported health is the value saved at victory when it is above zero, otherwise the
			// player's current HP.
			uint current_player_HP = (G.self.level_stats.won_with_hp <= 0) ? G.self.player.combat.HP : G.self.level_stats.won_with_hp;

			// Joined into "/level/<short_name>/finish"; the event carries the result, arena
			// number, time, potions spent and health.
			string[] topics = {"level", this.short_name, "finish"};

			string amp_event = "/" + string.Join("/", topics) + "";
			StatArgs amp_eventArgs = new StatArgs();
			amp_eventArgs.Add("result", result);
			amp_eventArgs.Add("arena", G.self.arena_num);
			amp_eventArgs.Add("time_spent", G.self.level_stats.time_on_level);
			amp_eventArgs.Add("potions_spent", G.self.level_stats.potions_spent);
			amp_eventArgs.Add("health", current_player_HP);

			AmpStats.Event(amp_event, amp_eventArgs);
		}

		public void SetLighting(bool value)
		{
			// The light buffer object is optional; when it is absent the call does nothing.
			GameObject go = gameObject.FindChild("camera/light_buffer");
			if(go)
			{
				go.SetActive(value);
			}
		}

		/// <summary>
		/// Visitor that counts Node_Script_ActivateArena nodes among those passed to
		/// visit(BehaviorTreeNode); internal nodes, push and pop are ignored.
		/// </summary>
		class ArenasCounter : BehaviorVisitor {
			public int arenas_count { get; private set; }
			public void push() {}
			public void pop() {}
			public void visit(BehaviorTreeNode node)
			{
				if(node is Node_Script_ActivateArena)
				{
					arenas_count++;
				}
			}
			public void visit(BehaviorTreeInternalNode node) {}
		}
	}

	public class BattleArena
	{
		/// <summary>
		/// Pathfinding tag written onto boundary nodes while the area is restricted;
		/// WalkableAreaIsRestricted looks for it.
		/// </summary>
		const uint WALK_ANY_TAG = 4;

		public string id;
		public Transform transform;
		public bool additional;
		/// <summary>
		/// Border nodes collected by the last RestrictWalkableArea; a node can appear more than
		/// once when the four rects overlap.
		/// </summary>
		List<Pathfinding.GraphNode> boundary_nodes = new List<Pathfinding.GraphNode>();
		/// <summary>
		/// Tag each boundary node had before it was overwritten, keyed by node so a duplicate
		/// records it only once.
		/// </summary>
		Dictionary<Pathfinding.GraphNode, uint> boundary_node_tags = new Dictionary<Pathfinding.GraphNode, uint>();

		public void RestrictWalkableArea()
		{
			boundary_nodes.Clear();
			boundary_node_tags.Clear();
		
			// on a custom location pathfinding borders(useless invisible walls) are not created yet, so we must move camera to left-down point and after that
			// we will be able to calculate boundaries with a relative camera position
			float saved_position = G.self.wcamera.curr_percent;
			G.self.wcamera.MoveToPercent(1);

			// Corners are pushed 0.5 beyond (0,0,0) and (1,1,1) on each axis, giving
			// (-0.5,-0.5,-0.5) to (1.5,1.5,1.5).
			const float extraOffsetUlt = 0.5f;
			WorldCamera.BoundaryRects rects = G.self.wcamera.GetBoundaryRects(Vector3.zero - new Vector3(extraOffsetUlt, extraOffsetUlt, extraOffsetUlt), 
				Vector3.one + new Vector3(extraOffsetUlt, extraOffsetUlt, extraOffsetUlt));
		
			// The camera is restored before nodes are collected, since collection uses only the
			// returned rects.
			G.self.wcamera.MoveToPercent(saved_position);

			AddBoundaryNodes(rects.l);
			AddBoundaryNodes(rects.r);
			AddBoundaryNodes(rects.t);
			AddBoundaryNodes(rects.b);

			for(int i = 0; i < boundary_nodes.Count; ++i)
			{
				Pathfinding.GraphNode node = boundary_nodes[i];
				// A node seen again in an overlapping rect already carries WALK_ANY_TAG, so only
				// its first sighting records its real tag.
				if(!boundary_node_tags.ContainsKey(node))
				{
					boundary_node_tags.Add(node, node.Tag);
				}

				node.Tag = WALK_ANY_TAG;
			}
		}

		/// <summary>
		/// Writes back every saved tag but keeps the node list, so WalkableAreaIsRestricted then
		/// returns false unless some node originally had WALK_ANY_TAG.
		/// </summary>
		public void UnrestrictWalkableArea()
		{
			for(int i = 0; i < boundary_nodes.Count; ++i)
			{
				boundary_nodes[i].Tag = boundary_node_tags[boundary_nodes[i]];
			}
		}

		public bool WalkableAreaIsRestricted()
		{
			for(int i = 0; i < boundary_nodes.Count; ++i)
			{
				if(boundary_nodes[i].Tag == WALK_ANY_TAG)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Turns one rect into a slanted convex shape, flattens the shape's bounds to 0.5 height
		/// and adds every grid node inside it to boundary_nodes.
		/// </summary>
		void AddBoundaryNodes(Bounds bounds)
		{
			var shape = new Pathfinding.GraphUpdateShape();
			FillShape(shape, bounds);

			bounds = shape.GetBounds();
			bounds.size = new Vector3(bounds.size.x, 0.5f, bounds.size.z);
			var grid_graph = G.self.grid_graph;
			var nodes = grid_graph.GetNodesInArea(bounds, shape);
			boundary_nodes.AddRange(nodes);
		}

		/// <summary>
		/// Builds a parallelogram from the rect's min and max corners shifted 2 units left and
		/// right in x; e.g. min (0,_,0) and max (10,_,4) give (-2,0,0), (8,0,4), (12,0,4) and
		/// (2,0,0). The outline is drawn for 5 seconds as a debug aid.
		/// </summary>
		void FillShape(Pathfinding.GraphUpdateShape shape, Bounds bounds)
		{
			Vector3[] points = new Vector3[4];

			points[0] = new Vector3(bounds.min.x - 2f, 0, bounds.min.z);
			points[1] = new Vector3(bounds.max.x - 2f, 0, bounds.max.z);
			points[2] = new Vector3(bounds.max.x + 2f, 0, bounds.max.z);
			points[3] = new Vector3(bounds.min.x + 2f, 0, bounds.min.z);
		
			Debug.DrawLine(points[0], points[1], Color.blue, 5);
			Debug.DrawLine(points[1], points[2], Color.blue, 5);
			Debug.DrawLine(points[2], points[3], Color.blue, 5);
			Debug.DrawLine(points[3], points[0], Color.blue, 5);

			shape.points = points;
			shape.convex = true;
		}
	}
}
