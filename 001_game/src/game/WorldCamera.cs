using UnityEngine;

namespace game
{
/// <summary>
/// The camera over a location. It travels along a camera path: percent 0 is the path's start, 1
/// its end; the camera keeps its offset from the path point. The ground is the plane y = 0.
/// </summary>
public class WorldCamera : MonoBehaviour
{
	/// <summary>
	/// The ground strips that fence the view in, one a side.
	/// </summary>
	public struct BoundaryRects
	{
		public Bounds l;
		public Bounds r;
		public Bounds t;
		public Bounds b;
	}

	public new Camera camera;
	public CamPath path;
	public Vector3 offset;
	public float curr_percent { get; private set; }

	public void MoveToPercent(float percent)
	{
		curr_percent = Mathf.Clamp01(percent);
		if(path != null)
			transform.position = path.GetPathPosition(curr_percent) + offset;
	}

	/// <summary>
	/// The ground point under a viewport point (0..1 across the screen).
	/// </summary>
	public Vector3 ViewportToGround(float x, float y)
	{
		Vector3 near = camera.ScreenToWorldPoint(new Vector3(x * Screen.width, y * Screen.height, 1));
		Vector3 dir = camera.ScreenToWorldPoint(new Vector3(x * Screen.width, y * Screen.height, 2)) - near;
		float d = dir.y == 0 ? 0 : -near.y / dir.y;
		return near + dir * d;
	}

	public Vector3 GetCenter()
	{
		return ViewportToGround(0.5f, 0.5f);
	}

	/// <summary>
	/// Strips for a viewport rectangle wider than the view (vp_min..vp_max): the top and bottom
	/// ones reach from the view's edge out to the wider one; the left and right ones stand upright
	/// at the wider bottom corners, as high as the wider rectangle (the view widens upward, and the
	/// parallelograms made from the rects rise to the right, so they cannot follow its sides).
	/// </summary>
	public BoundaryRects GetBoundaryRects(Vector3 vp_min, Vector3 vp_max)
	{
		Vector3 lb = ViewportToGround(vp_min.x, vp_min.y);
		Vector3 lt = ViewportToGround(vp_min.x, vp_max.y);
		Vector3 rb = ViewportToGround(vp_max.x, vp_min.y);
		Vector3 rt = ViewportToGround(vp_max.x, vp_max.y);
		BoundaryRects rects = new BoundaryRects();
		rects.l = Side(lb, new Vector3(lb.x, lt.y, lt.z));
		rects.r = Side(rb, new Vector3(rb.x, rt.y, rt.z));
		rects.t = Side(lt, rt);
		rects.t.Encapsulate(ViewportToGround(0.5f, 1));
		rects.b = Side(lb, rb);
		rects.b.Encapsulate(ViewportToGround(0.5f, 0));
		return rects;
	}

	static Bounds Side(Vector3 a, Vector3 b)
	{
		Bounds s = new Bounds(a, Vector3.zero);
		s.Encapsulate(b);
		return s;
	}

	bool InView(Vector3 p)
	{
		Vector3 v = camera.WorldToScreenPoint(p);
		return v.z > 0 && v.x >= 0 && v.x <= Screen.width && v.y >= 0 && v.y <= Screen.height;
	}

	/// <summary>
	/// How many of the 8 corners of the unit's bounds are in view.
	/// </summary>
	int CornersInView(Unit unit)
	{
		Bounds bs = unit.GetBounds();
		int n = 0;
		for(int i = 0; i < 8; ++i)
		{
			Vector3 c = bs.center + Vector3.Scale(bs.extents, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1));
			if(InView(c))
				++n;
		}
		return n;
	}

	public bool IsPartiallyInBounds(Unit unit)
	{
		return CornersInView(unit) > 0;
	}

	public bool IsFullyInBounds(Unit unit)
	{
		return CornersInView(unit) == 8;
	}

	/// <summary>
	/// The first point on the line from `from` to `to` that is in view (to itself when none is).
	/// </summary>
	public Vector3 LinecastBounds(Vector3 from, Vector3 to)
	{
		if(InView(from))
			return from;
		// Halving keeps the outside end in lo and the inside end in hi.
		float lo = 0, hi = 1;
		for(int i = 0; i < 20; ++i)
		{
			float mid = (lo + hi) * 0.5f;
			if(InView(from + (to - from) * mid))
				hi = mid;
			else
				lo = mid;
		}
		return from + (to - from) * hi;
	}
}
}
