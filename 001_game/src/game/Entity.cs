/*
 * Creates, pools and tears down Unity GameObjects that carry EntityRoot components, and holds
 * equipment slot state and equipment event values. ReuseGameObject scans a static list of PoolItem
 * records for a free object with the same prefab key. If it finds one, it reactivates the object
 * and restores its captured local transform; if not, it instantiates a new object and records it.
 * ReleaseGameObject marks the record free and deactivates the object. A PoolObjectWatchDog on each
 * pooled object drops its record when Unity destroys it, unless PurgePools or ResetPools set quit
 * first. With Settings.USE_OBJ_POOL off, reuse instantiates and release destroys.
 */
using UnityEngine;

using System.Collections.Generic;

namespace game
{
public static class Entity
{
	/// <summary>
	/// When true, an object released in a frame cannot be handed out again until a later frame.
	/// </summary>
	private static bool check_free_frame = true;

	public static List<PoolItem> obj_pool = new List<PoolItem>();
	public static int pool_miss = 0;
	public static int pool_hits = 0;

	// compare exact types, <T> should not be a nested type
	static bool StrictTypeCheck<T>(GameObject go) where T : EntityRoot
	{
		// Objects with no EntityRoot pass the check. An object whose root is any other type fails
		// it, even a subclass or base of T, because the types must match exactly.
		EntityRoot er = go.GetComponent<EntityRoot>();
		if(er == null)
			return true;
		return er.GetType() == typeof(T);
	}

	public static T New<T>(string prefab = "") where T : EntityRoot
	{
		// Always instantiates fresh and bypasses the pool, so objects made here have no pool
		// record or watchdog.
		GameObject o = NewGameObject(prefab);

		Error.Verify(o != null);

		T e = o.AddComponent<T>();
		return e;
	}

	public static void Destruct<T>(T c) where T : EntityRoot, IReleasable
	{
		// OnRelease runs before the component is destroyed, and the GameObject is then destroyed
		// outright rather than returned to the pool.
		EntityComponent.Destruct<T>(c);
		DestroyGameObject(c.gameObject);
	}

	public static void Release<T>(T c) where T : EntityRoot, IReleasable
	{
		if (c == null)
			return;

		// The component is only disabled and stays on the object, so a later Reuse of the same
		// prefab can find it and re-enable it.
		EntityComponent.Release<T>(c);
		ReleaseGameObject(c.gameObject);
	}

	public static T Reuse<T>(string prefab) where T : EntityRoot, IReusable
	{
		// The filter keeps pooled objects rooted by a different entity type from being handed out
		// here. The component is re-enabled because Release left it disabled, and Purge resets its
		// state before use.
		T e = ReuseGameObject(prefab, StrictTypeCheck<T>).AddComponentOnce<T>();
		e.enabled = true;
		e.Purge();
		return e;
	}

	public static GameObject NewGameObject(string prefab = "")
	{
		// An empty prefab gives a bare object named "entity", and all such objects share the empty
		// string as their pool key.
		if (prefab.Length > 0)
		{
			GameObject res = Assets.Get(prefab).Instantiate();
			Error.Verify(res != null, prefab);
			return res;
		}
		else
		{
			GameObject go = new GameObject("entity");
			return go;
		}
	}

	public delegate bool PoolObjectFilter(GameObject go);

	public static GameObject ReuseGameObject(string prefab = "", PoolObjectFilter filter = null)
	{
		if(!Settings.USE_OBJ_POOL)
			return NewGameObject(prefab);

		PoolItem pi;
		int num = 0;
		for(int i = 0; i < obj_pool.Count; i++ )
		{
			pi = obj_pool[i];
			if(pi.prefab == prefab)
			{
				++num;
				// For example, an object released in frame 100 gets free_frame 100. A request in
				// frame 100 skips it, and one in frame 101 takes it.
				if(!pi.used && (!check_free_frame || (check_free_frame && pi.free_frame < Time.frameCount)))
				{
					// A rejected item stays free and the scan goes on, so it may end in a miss
					// even when free items of this prefab exist.
					if(filter != null && !filter(pi.go))
						continue;

					++pool_hits;
					pi.used = true;
					pi.go.SetActive(true);
					pi.go.transform.localPosition = pi.pos;
					pi.go.transform.localRotation = pi.rot;
					pi.go.transform.localScale = pi.scale;
					// PoolItem is a struct and pi is a copy, so without this write-back the used
					// flag would be lost.
					obj_pool[i] = pi;
					return pi.go;
				}
			}
		}
		// On a miss, the new object is recorded as used. Its initial local transform is captured
		// as the state restored on every later reuse.
		++ pool_miss;
		pi = new PoolItem();
		pi.prefab = prefab;
		pi.used = true;
		pi.free_frame = 0;
		pi.go = NewGameObject(prefab);
		pi.go.SetActive(true);
		pi.go.AddComponentOnce<PoolObjectWatchDog>().prefab = prefab;
		pi.pos = pi.go.transform.localPosition;
		pi.rot = pi.go.transform.localRotation;
		pi.scale = pi.go.transform.localScale;
		obj_pool.Add(pi);
		return pi.go;
	}

	private static void DestroyGameObject(GameObject go)
	{
		go.ClearMaterialCache();
		GameObject.Destroy(go);
	}

	public static void ReleaseGameObject(GameObject go)
	{
		if(!Settings.USE_OBJ_POOL)
		{
			// instead of returning object to pool, destroy it
			DestroyGameObject(go);
			return;
		}

		for(int i = 0; i < obj_pool.Count; i++ )
		{
			PoolItem pi = obj_pool[i];
			if(pi.go == go)
			{
				// Unparenting keeps the pooled object alive if its former parent is destroyed. If
				// no record matches, the object is left active and untouched.
				go.transform.parent = null;
				go.SetActive(false);
				pi.used = false;
				pi.free_frame = Time.frameCount;
				obj_pool[i] = pi;
				return;
			}
		}

		// not found, probably was reset already
	}

	public class PoolObjectWatchDog : MonoBehaviour
	{
		public string prefab;
		public bool quit = false;

		/// <summary>
		/// Removes the record so the pool never hands out a destroyed object.
		/// </summary>
		public void OnDestroy()
		{
			if(!quit) {
				Entity.ForceRemoveFromPool(gameObject);
			}
		}
	}

	public struct PoolItem
	{
		public string prefab;
		public bool bundle_root;
		public bool used;
		public int free_frame;
		public GameObject go;
		public Vector3 pos;
		public Quaternion rot;
		public Vector3 scale;
	};

	// hardcore purge. destroy objects
	public static void PurgePools()
	{
		if(!Settings.USE_OBJ_POOL)
			return;

		int n = obj_pool.Count;
		// The list is walked backwards so RemoveAt does not shift entries not yet visited. Used
		// records and records whose go is already null stay in the list.
		while(n-- > 0)
		{
			PoolItem pi = obj_pool[n];
			if(pi.used)
			{
				continue;
			}
			if(pi.go != null)
			{
				// Setting quit first stops the watchdog's OnDestroy from searching the list for a
				// record this loop removes itself.
				pi.go.GetComponent<PoolObjectWatchDog>().quit = true;
				EntityRoot e = pi.go.GetComponent<EntityRoot>();
				if(e != null) // note: dont know whos responsible for entities
				{
					// if an unused entity is left in pool. then we have leaked an
					// entity before (not uncommon in tower casts)
					// but py purging without a warning, outstanding refs may remain
					// --> exceptions
					GameObject.Destroy(e);
				}

				DestroyGameObject(pi.go);
				pi.go = null;

				obj_pool.RemoveAt(n);
			}
		}
	}

	public static void ResetPools()
	{
		if(!Settings.USE_OBJ_POOL)
			return;

		for(int i = 0; i < obj_pool.Count; i++ )
		{
			PoolItem pi = obj_pool[i];
			if(pi.go != null)
			{
				// Objects are not destroyed here, only forgotten. Flagging their watchdogs keeps
				// later destruction of them from touching the cleared list.
				pi.go.GetComponent<PoolObjectWatchDog>().quit = true;
			}
		}

		obj_pool.Clear();

		pool_hits = 0;
		pool_miss = 0;
	}

	// workaround for a bug that arises when unpooled objects are destroyed. this should never happen
	public static void ForceRemoveFromPool(GameObject go)
	{
		if(!Settings.USE_OBJ_POOL)
			return;

		int n = obj_pool.Count;
		// The backward walk removes every record that holds this object, including duplicates.
		while(n-- > 0)
		{
			if(obj_pool[n].go == go)
				obj_pool.RemoveAt(n);
		}
	}
}

/// <summary>
/// Base for components with a release hook. Destruct removes the component, while Release only
/// disables it for later reuse.
/// </summary>
public abstract class EntityComponent : MonoBehaviour, IReleasable
{
	public abstract void OnRelease();

	protected T NewComponent<T>() where T : Component
	{
		return gameObject.AddComponent<T>();
	}

	protected T NewComponentOnce<T>() where T : Component
	{
		return gameObject.AddComponentOnce<T>();
	}

	protected T EnsureComponent<T>() where T : Component
	{
		T o = GetComponent<T>();
		Error.Verify(o != null);
		return o;
	}

	public static void Destruct<T>(T c) where T : Component, IReleasable
	{
		c.OnRelease();
		Destroy(c);
	}

	public static void Release<T>(T c) where T : Behaviour,  IReleasable
	{
		c.OnRelease();
		c.enabled = false;
	}

	protected T ReuseComponent<T>() where T : Behaviour, IReusable
	{
		// Takes the first disabled T and purges it before enabling it. If every T is enabled, a
		// new one is added and purged.
		T[] cs = gameObject.GetComponents<T>();
		for(int i = 0; i < cs.Length; ++i)
		{
			T c = cs[i];
			if(c.enabled)
				continue;
			c.Purge();
			c.enabled = true;
			return c;
		}

		T c1 = NewComponent<T>();
		c1.Purge();
		return c1;
	}

}

public abstract class EntityRoot : EntityComponent
{
}

public class EquipmentSlot
{
	public ConfEquipmentSlot conf;
	public GameObject obj;
	public Transform obj_look_at;
	/// <summary>
	/// A value of -1 means no timed reveal is pending.
	/// </summary>
	public float obj_hide_ttl = -1f;
	public InventoryItem item;
	public bool is_shadow;
	public string prefab;

	public ProtoEquipment proto_eq { get { return item.proto as ProtoEquipment; } }

	public bool Empty()
	{
		return item.IsEmpty();
	}

	public bool IsFake()
	{
		return is_shadow;
	}

	public bool Occupied()
	{
		return item.IsValid() || obj != null;
	}

	public bool IsOffhand()
	{
		return item.CategoryIs(EnumEquipmentCategory.HAND);
	}

	/// <summary>
	/// The clone shares the same obj reference. is_shadow and prefab are not copied, so the clone
	/// starts with false and null.
	/// </summary>
	public EquipmentSlot Clone()
	{
		EquipmentSlot c = new EquipmentSlot();
		c.conf = conf;
		c.obj = obj;
		c.obj_hide_ttl = obj_hide_ttl;
		c.obj_look_at = obj_look_at;
		c.item = item;
		return c;
	}

	public void AttachObject(string prefab)
	{
		// Returns early when the prefab is the same, keeping the current object. Reset clears
		// prefab, so the next attach always fetches a new object.
		if(this.prefab == prefab)
			return;

		ReleaseObj();
		obj = Entity.ReuseGameObject(prefab);
		this.prefab = prefab;
	}

	public bool IsAttached()
	{
		return obj != null;
	}

	private void ReleaseObj()
	{
		if(obj == null)
			return;

		// Undoes the layer, material and renderer changes made while attached, so the next user of
		// this pooled object starts from defaults.
		obj.transform.parent = null;
		obj.SetLayerRecursively(G.DEFAULT_LAYER);

		// reset all colors
		obj.MatSetColor(Color.white);
		obj.MatSetRimColor(0);

		// disable ouline shader
		obj.MatOutline(false);
		obj.MatSetBlendTex(1);
		obj.MatSetAlpha(1);

		obj.ForeachComponentR<WidgetRenderQueue>(delegate(Component c)
		{
			WidgetRenderQueue rq = c as WidgetRenderQueue;
			rq.enabled = false;
		});

		// Reactivates children holding skinned meshes, in case they were hidden while attached.
		obj.ForeachComponentR<SkinnedMeshRenderer>(delegate(Component c)
		{
			c.gameObject.SetActive(true);
			(c as SkinnedMeshRenderer).enabled = true;
		});

		Entity.ReleaseGameObject(obj);
		obj = null;
	}

	public void Reset()
	{
		// The item's conf is released before the item is replaced, because the old item is
		// unreachable afterwards.
		G.conf.Release(item.conf);
		this.item = new InventoryItem();
		ReleaseObj();
		obj_look_at = null;
		obj_hide_ttl = -1f;
		is_shadow = false;
		prefab = null;
	}

	public bool ForceAsBodyPart()
	{
		ProtoEquipment pe = proto_eq;
		return pe != null && pe.force_as_body_part > 0;
	}

	// shall we roll with our body contents instead of a separate object
	public bool IsBodyPart()
	{
		// For example, a conf with as_body_part set and bone "" counts as a body part. With a bone
		// set, it counts only if the proto forces it.
		return conf.as_body_part.Length > 0 && (conf.bone.Length == 0 || ForceAsBodyPart());
	}

	public void Orient()
	{
		if(obj != null && obj_look_at != null)
			obj.transform.LookAt(obj_look_at.position);
	}

	public string ResolveBone()
	{
		ProtoEquipment pe = proto_eq;
		// A non-empty force_bone on the equipped proto overrides the slot's configured bone.
		if(pe != null && pe.force_bone.Length > 0)
			return pe.force_bone;
		return conf.bone;
	}

	public bool IsAttachedToBone()
	{
		return ResolveBone().Length > 0 && !IsBodyPart();
	}

	public void CopyBones(Transform t)
	{
		Transform bt1 = t.FindChild("Main_Reference");
		Transform bt2 = obj.transform.FindChild("Main_Reference");
		MathUtils.CopyBoneTransforms(bt1, bt2);
	}
	
	public void Update()
	{
		// For example, after Hide(0.5) at 60 fps, about 30 frames pass before obj is reactivated
		// and the sentinel is restored.
		if(obj_hide_ttl != -1f)
		{
			obj_hide_ttl -= Time.deltaTime;
			if(obj_hide_ttl <= 0f)
			{
				obj.SetActive(true);
				obj_hide_ttl = -1f;
			}
		}

		Orient();
	}

	public void Hide(float ttl_sec)
	{
		obj.SetActive(false);
		obj_hide_ttl = ttl_sec;
	}
}

/// <summary>
/// Immutable-style value built through the named factories. Reset carries a default InventoryItem.
/// </summary>
public struct EquipmentEvent
{
	public EquipmentEventType type;
	public InventoryItem item;
	public bool stacked;
	public GameObject obj;

	public EquipmentEvent(EquipmentEventType type, InventoryItem item, bool stacked = false, GameObject obj = null)
	{
		this.type = type;
		this.item = item;
		this.stacked = stacked;
		this.obj = obj;
	}

	public static EquipmentEvent Equip(InventoryItem item, bool stacked = false)
	{
		return new EquipmentEvent(EquipmentEventType.EQUIP, item, stacked);
	}

	public static EquipmentEvent EquipFromInventory(InventoryItem item)
	{
		return new EquipmentEvent(EquipmentEventType.EQUIP_FROM_INV, item);
	}

	public static EquipmentEvent Unequip(InventoryItem item, GameObject obj)
	{
		return new EquipmentEvent(EquipmentEventType.UNEQUIP, item, false, obj);
	}

	public static EquipmentEvent UnequipToInventory(InventoryItem item)
	{
		return new EquipmentEvent(EquipmentEventType.UNEQUIP_TO_INV, item);
	}

	public static EquipmentEvent Consume(InventoryItem item)
	{
		return new EquipmentEvent(EquipmentEventType.CONSUME, item);
	}

	public static EquipmentEvent Reset()
	{
		return new EquipmentEvent(EquipmentEventType.RESET, default(InventoryItem));
	}

}
}
