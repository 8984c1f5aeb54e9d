using System;
using System.Collections.Generic;
using UnityEngine;

namespace game
{
/// <summary>
/// Extension methods of the game (GameObject look-ups and materials, flag counters, configs).
/// Other areas add theirs in GameExtensions.<Area>.cs.
/// </summary>
public static partial class GameExtensions
{
	public static T AddComponentOnce<T>(this GameObject go) where T : Component
	{
		T c = go.GetComponent<T>();
		if(c == null)
			c = go.AddComponent<T>();
		return c;
	}

	/// <summary>
	/// The component of an object given as a GameObject or as one of its components; null otherwise.
	/// </summary>
	public static T AsComponent<T>(this object o) where T : Component
	{
		GameObject go = o as GameObject;
		if(go != null)
			return go.GetComponent<T>();
		Component c = o as Component;
		if(c != null)
			return c.GetComponent<T>();
		return null;
	}

	public static T EnsureComponent<T>(this GameObject go) where T : Component
	{
		T c = go.GetComponent<T>();
		Error.Verify(c != null, "No {0} on {1}", typeof(T).Name, go.name);
		return c;
	}

	public static GameObject GetParent(this GameObject go)
	{
		Transform p = go.transform.parent;
		return p == null ? null : p.gameObject;
	}

	public static void SetLayerRecursively(this GameObject go, int layer)
	{
		go.layer = layer;
		Transform t = go.transform;
		for(int i = 0; i < t.childCount; ++i)
			t.GetChild(i).gameObject.SetLayerRecursively(layer);
	}

	/// <summary>
	/// Calls cb for every component of type T on go and its descendants, inactive ones included.
	/// </summary>
	public static void ForeachComponentR<T>(this GameObject go, Action<Component> cb) where T : Component
	{
		T[] cs = go.GetComponentsInChildren<T>(true);
		for(int i = 0; i < cs.Length; ++i)
			cb(cs[i]);
	}

	public static void Transform(this Component c, Action<Transform> cb)
	{
		cb(c.transform);
	}

	/// <summary>
	/// Moves go so that the named child's widget lies inside the screen of the UI camera.
	/// </summary>
	public static void RestrictWithinScreen(this GameObject go, string child)
	{
		UIWidget w = go.GetChild(child).GetComponent<UIWidget>();
		// The widget is centred on its transform and measured in local units.
		Vector3 min = UI.camera.WorldToScreenPoint(w.transform.TransformPoint(new Vector3(-w.width * 0.5f, -w.height * 0.5f, 0)));
		Vector3 max = UI.camera.WorldToScreenPoint(w.transform.TransformPoint(new Vector3(w.width * 0.5f, w.height * 0.5f, 0)));
		Vector3 shift = Vector3.zero;
		if(min.x < 0)
			shift.x = -min.x;
		else if(max.x > Screen.width)
			shift.x = Screen.width - max.x;
		if(min.y < 0)
			shift.y = -min.y;
		else if(max.y > Screen.height)
			shift.y = Screen.height - max.y;
		if(shift != Vector3.zero)
			go.transform.position = UI.camera.ScreenToWorldPoint(UI.camera.WorldToScreenPoint(go.transform.position) + shift);
	}

	// Materials of an object's renderers, collected once per object until ClearMaterialCache.
	static Dictionary<GameObject, List<Material>> material_cache = new Dictionary<GameObject, List<Material>>();

	static List<Material> Materials(GameObject go)
	{
		List<Material> ms;
		if(!material_cache.TryGetValue(go, out ms))
		{
			ms = new List<Material>();
			Renderer[] rs = go.GetComponentsInChildren<Renderer>(true);
			for(int i = 0; i < rs.Length; ++i)
				ms.AddRange(rs[i].materials);
			material_cache[go] = ms;
		}
		return ms;
	}

	public static void ClearMaterialCache(this GameObject go)
	{
		material_cache.Remove(go);
	}

	public static void MatSetColor(this GameObject go, Color color)
	{
		foreach(Material m in Materials(go))
		{
			color.a = m.color.a;
			m.color = color;
		}
	}

	public static void MatSetAlpha(this GameObject go, float alpha)
	{
		foreach(Material m in Materials(go))
		{
			Color c = m.color;
			c.a = alpha;
			m.color = c;
		}
	}

	public static void MatSetRimColor(this GameObject go, float power, Color color = default(Color))
	{
		foreach(Material m in Materials(go))
		{
			m.SetFloat("_RimPower", power);
			m.SetColor("_RimColor", color);
		}
	}

	public static void MatSetOutlineColor(this GameObject go, float width, Color color)
	{
		foreach(Material m in Materials(go))
		{
			m.SetFloat("_Outline", width);
			m.SetColor("_OutlineColor", color);
		}
	}

	public static void MatOutline(this GameObject go, bool on)
	{
		foreach(Material m in Materials(go))
			m.SetFloat("_OutlineOn", on ? 1 : 0);
	}

	public static void MatSetBlendTex(this GameObject go, float blend)
	{
		foreach(Material m in Materials(go))
			m.SetFloat("_BlendTex", blend);
	}

	/// <summary>
	/// Flags are counters: set while above zero.
	/// </summary>
	public static bool Yes(this int flag)
	{
		return flag > 0;
	}

	public static bool No(this int flag)
	{
		return flag <= 0;
	}

	public static int Int(this int flag)
	{
		return flag > 0 ? 1 : 0;
	}

	public static int Int(this Enum e)
	{
		return Convert.ToInt32(e);
	}

	public static int BitSet(this int bits, int bit, bool set)
	{
		return set ? bits | (1 << bit) : bits & ~(1 << bit);
	}

	/// <summary>
	/// A colour made of the number's low three bytes.
	/// </summary>
	public static Color AsColor(this int v)
	{
		return new Color((v & 0xFF) / 255f, ((v >> 8) & 0xFF) / 255f, ((v >> 16) & 0xFF) / 255f, 1f);
	}

	public static Vector3 X(this Vector3 v, float x)
	{
		v.x = x;
		return v;
	}

	public static T AsConf<T>(this uint id) where T : class
	{
		return G.conf.Get<T>(id);
	}

	public static bool IsEmpty(this ConfScript s)
	{
		return s.calls == null || s.calls.Count == 0;
	}
}
}
