/*
 * Stores a chain of cubic Bezier segments on the y = 0 plane and maps a normalized factor from 0
 * to 1 onto it. Recalc flattens the points, then stores each segment's share of the total
 * estimated length in chunks_lengths. GetPathPosition walks those shares to pick a segment and a
 * local t. GetNearestPoint goes the other way by sampling the path. Recalc must run again after
 * points change; Awake runs it once.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class CamPath : MonoBehaviour
{
	[System.Serializable]
	public class Point
	{
		public Vector3	position;
		public Vector3	forward_control;
		public Vector3	backward_control;

		public void SetForward(Vector3 forward)
		{
			forward_control = forward;
			// Mirrors the forward handle through the position at equal length so the curve stays
			// smooth across the point; for example, position (0,0,0) and forward (2,0,0) give
			// backward (-2,0,0).
			backward_control = position - (forward - position).normalized * Vector3.Distance(forward, position);
		}

		public void SetBackward(Vector3 backward)
		{
			backward_control = backward;
			forward_control = position - (backward - position).normalized * Vector3.Distance(backward, position);
		}

		public void SetPosition(Vector3 pos)
		{
			// Both handles move with the point, so the curve's shape around it is kept.
			Vector3 offset = pos - position;
			forward_control += offset;
			backward_control += offset;
			position = pos;
		}
	}

	[SerializeField]
	public List<Point>		points = new List<Point>();
	public List<float>		chunks_lengths = new List<float>();


	public float path_length {get; private set;}

	public void Awake()
	{
		Recalc();
	}

	public Vector3 GetPathPosition(float factor)
	{
		factor = Mathf.Clamp01(factor);

		float curr = 0;
		for (int i = 0; i < chunks_lengths.Count; i++)
		{
			float prev = curr;
			curr += chunks_lengths[i];
			// For example, with shares 0.25 and 0.75 and a factor of 0.5, the first chunk ends at
			// 0.25 and the second at 1.0, which is at least 0.5, so the local t is
			// (0.5-0.25)/0.75, about 0.33. That t is a Bezier parameter, not an arc-length
			// fraction.
			if (curr >= factor)
			{
				float chunk_factor = (factor - prev) / (curr - prev);
				return GetChunkPosition(i, chunk_factor);
			}
		}
		// Reached when rounding leaves the summed shares just below the factor, or when there are
		// no chunks.
		return points[points.Count - 1].position;
	}
	public Vector3 GetChunkPosition(int index, float factor)
	{
		if (index >= points.Count - 1)
			Debug.LogError("Invalid index: " + index + " points count: " + points.Count);

		Point p = points[index + 0];
		Point q = points[index + 1];


		return CalculateBezier(factor, p.position, p.forward_control, q.backward_control, q.position);
	}

	public float GetNearestPoint(Vector3 pos)
	{
		float factor = 0;
		float res_factor = 0;
		float min_dist = float.PositiveInfinity;
		// The path is sampled in 0.01 steps, so the result is no finer than that step.
		for (; factor <= 1; factor += 0.01f)
		{
			Vector3 path_pos = GetPathPosition(factor);

			float dist = Vector3.Distance(pos, path_pos);
			if (dist < min_dist)
			{
				min_dist = dist;
				res_factor = factor;
			}
		}

		return res_factor;
	}
	public float GetNearestScreenPoint(Camera camera, Vector3 screen_pos)
	{
		// ScreenToWorldPoint takes screen_pos.z as the distance in front of the camera.
		Vector3 pos = camera.ScreenToWorldPoint(screen_pos);
		float factor = GetNearestPoint(pos);
		return factor;
	}

	public void AddPoint()
	{
		points.Add(new Point());
	}

	public float CalcChunkLength(int index)
	{

		if (index >= points.Count - 1)
			Debug.LogError("Invalid index: " + index + " points count: " + points.Count);

		float length = 0;

		Point p = points[index + 0];
		Point q = points[index + 1];

		// Uses the length of the control polygon, which is never shorter than the Bezier arc, as a
		// cheap length estimate.
		length += Vector3.Distance(p.position, p.forward_control);
		length += Vector3.Distance(p.forward_control, q.backward_control);
		length += Vector3.Distance(q.backward_control, q.position);

		return length;
	}

	public void Recalc()
	{
		path_length = 0;

		// all points are on y = 0 plane
		for (int i = 0; i<points.Count; i++)
		{
			Point p = points[i];
			// Both positive and negative y are corrected.
			if (Mathf.Abs(p.position.y) > 0.01 || Mathf.Abs(p.forward_control.y) > 0.01 || Mathf.Abs(p.backward_control.y) > 0.01)
			{
				Debug.LogWarning("Non-zero y position in CamPath: " + gameObject.name);
				// Point is a class, so these assignments change the stored point itself.
				p.position.y = 0;
				p.forward_control.y = 0;
				p.backward_control.y = 0;
			}
		}

		for (int i = 0; i<points.Count - 1; i++)
		{
			float length = CalcChunkLength(i);
			path_length += length;
		}


		chunks_lengths.Clear();
		for (int i = 0; i<points.Count - 1; i++)
		{
			float length = CalcChunkLength(i);
			// Lengths are stored as fractions of the total, so GetPathPosition can compare them
			// directly with a 0 to 1 factor.
			chunks_lengths.Add(length / path_length);
		}
	}

	/// <summary>
	/// Cubic Bernstein form: t = 0 gives p, t = 1 gives q, and a and b pull the curve toward
	/// themselves without lying on it.
	/// </summary>
	public static Vector3 CalculateBezier(float t, Vector3 p, Vector3 a, Vector3 b, Vector3 q)
	{
		float tt = t * t;
		float ttt = tt * t;

		float u = 1f - t;
		float uu = u * u;
		float uuu = uu * u;

		Vector3 v = uuu * p;
		v += 3f * uu * t * a;
		v += 3f * u * tt * b;
		v += ttt * q;

		return v;
	}

}
