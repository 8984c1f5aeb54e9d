// Stand-in for Unity's rendering types: Mesh, MeshFilter, Material, Shader, Texture(2D), Renderer(s), Camera, Screen.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Holds mesh data, per-object copies of meshes and materials, string-keyed material
	/// properties, textures kept as plain pixel arrays, renderer bounds, and a camera that maps
	/// screen pixels to world points through Screen's size. Renderer and MeshFilter hand out shared
	/// assets until their per-object accessors are first read or set.
	/// </summary>
	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public int[] triangles { get; set; } = new int[0];
		public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
		public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
		public Bounds bounds { get; set; }

		public void RecalculateBounds()
		{
			if (vertices.Length == 0)
			{
				bounds = new Bounds();
				return;
			}
			var b = new Bounds(vertices[0], Vector3.zero);
			foreach (var v in vertices)
				b.Encapsulate(v);
			bounds = b;
		}

		// Appends every mesh's arrays in order, offsetting triangle indices (submeshes are always merged here).
		public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
		{
			var vs = new List<Vector3>(); var ns = new List<Vector3>(); var uvs = new List<Vector2>();
			var cs = new List<Color>(); var ts = new List<int>(); var ws = new List<BoneWeight>();
			foreach (var ci in combine)
			{
				var m = ci.mesh;
				if (m == null)
					continue;
				int offset = vs.Count;
				foreach (var v in m.vertices)
					vs.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
				// Normals are appended unchanged even when useMatrices is set, unlike Unity, which
				// also runs them through each instance's matrix.
				ns.AddRange(m.normals);
				uvs.AddRange(m.uv);
				cs.AddRange(m.colors);
				ws.AddRange(m.boneWeights);
				foreach (var t in m.triangles)
					ts.Add(t + offset);
			}
			vertices = vs.ToArray(); normals = ns.ToArray(); uv = uvs.ToArray();
			colors = cs.ToArray(); triangles = ts.ToArray(); boneWeights = ws.ToArray();
			RecalculateBounds();
		}

		internal Mesh Copy()
		{
			return new Mesh
			{
				name = name + " Instance", vertices = (Vector3[])vertices.Clone(), normals = (Vector3[])normals.Clone(),
				uv = (Vector2[])uv.Clone(), colors = (Color[])colors.Clone(), triangles = (int[])triangles.Clone(),
				boneWeights = (BoneWeight[])boneWeights.Clone(), bindposes = (Matrix4x4[])bindposes.Clone(), bounds = bounds,
			};
		}
	}

	public struct BoneWeight
	{
		public int boneIndex0 { get; set; }
		public int boneIndex1 { get; set; }
		public int boneIndex2 { get; set; }
		public int boneIndex3 { get; set; }
		public float weight0 { get; set; }
		public float weight1 { get; set; }
		public float weight2 { get; set; }
		public float weight3 { get; set; }
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public Matrix4x4 transform { get; set; }
	}

	public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }

	public sealed class MeshFilter : Component
	{
		Mesh shared;
		[NonSerialized] bool own;

		public Mesh sharedMesh { get { return shared; } set { shared = value; own = false; } }

		// First read gives this filter its own copy of the shared mesh, as Unity does.
		public Mesh mesh
		{
			get
			{
				if (!own && shared != null)
				{
					shared = shared.Copy();
					own = true;
				}
				return shared;
			}
			set { shared = value; own = true; }
		}
	}

	public sealed class Shader : Object
	{
		// No shader files exist here: any name finds a shader of that name.
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> props = new Dictionary<string, object>();

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = -1;

		public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
		public Material(Material source)
		{
			shader = source.shader;
			renderQueue = source.renderQueue;
			name = source.name;
			props = new Dictionary<string, object>(source.props);
		}

		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

		public void SetTexture(string n, Texture t) { props[n] = t; }
		public Texture GetTexture(string n) { return props.TryGetValue(n, out var v) ? v as Texture : null; }
		public void SetFloat(string n, float v) { props[n] = v; }
		public void SetColor(string n, Color c) { props[n] = c; }
		public Color GetColor(string n) { return props.TryGetValue(n, out var v) && v is Color c ? c : Color.white; }
		public void SetTextureOffset(string n, Vector2 o) { props[n + "_ST_offset"] = o; }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public sealed class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height)
		{
			base.width = width;
			base.height = height;
			pixels = new Color[width * height];
		}

		public void SetPixel(int x, int y, Color c) { pixels[y * width + x] = c; }
		public Color GetPixel(int x, int y) { return pixels[y * width + x]; }
		public void SetPixels(Color[] c)
		{
			if (c.Length != pixels.Length)
				throw new ArgumentException("Texture2D.SetPixels: array size does not match the texture");
			Array.Copy(c, pixels, c.Length);
		}
		// Nothing is uploaded anywhere: the pixels already are the texture.
		public void Apply() { }
	}

	public class Renderer : Component
	{
		Material[] shared = new Material[0];
		[NonSerialized] bool own;
		[NonSerialized] bool visible;

		public bool enabled { get; set; } = true;
		public int sortingLayerID { get; set; }
		public int sortingOrder { get; set; }

		public Material sharedMaterial
		{
			get { return shared.Length > 0 ? shared[0] : null; }
			set { shared = new[] { value }; own = false; }
		}

		// First read gives this renderer its own copies of the shared materials, as Unity does.
		public Material[] materials
		{
			get
			{
				if (!own)
				{
					var copies = new Material[shared.Length];
					for (int i = 0; i < shared.Length; i++)
						if (shared[i] != null)
							copies[i] = new Material(shared[i]) { name = shared[i].name + " (Instance)" };
					shared = copies;
					own = true;
				}
				return (Material[])shared.Clone();
			}
			set { shared = (Material[])value.Clone(); own = true; }
		}

		public Material material
		{
			get { var m = materials; return m.Length > 0 ? m[0] : null; }
			set { sharedMaterial = value; own = true; }
		}

		// Tests flip it to stand for the camera seeing the object; changes send OnBecameVisible/OnBecameInvisible.
		public bool isVisible
		{
			get { return visible; }
			set
			{
				if (visible == value)
					return;
				visible = value;
				gameObject.SendMessage(value ? "OnBecameVisible" : "OnBecameInvisible");
			}
		}

		public Bounds bounds
		{
			get
			{
				var mf = GetComponent<MeshFilter>();
				var mesh = this is SkinnedMeshRenderer smr ? smr.sharedMesh : mf != null ? mf.sharedMesh : null;
				var b = mesh == null ? new Bounds() : mesh.bounds;
				// The mesh box is scaled but not turned, unlike Unity, whose renderer bounds
				// enclose the box after the object's rotation; a rotated object here keeps a box
				// of its unrotated size.
				return new Bounds(transform.TransformPoint(b.center), Vector3.Scale(b.size, transform.lossyScale));
			}
		}
	}

	public sealed class MeshRenderer : Renderer { }

	public sealed class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		public Transform[] bones { get; set; } = new Transform[0];
		public SkinQuality quality { get; set; }
	}

	public sealed class Camera : Behaviour
	{
		internal static readonly List<Camera> all = new List<Camera>();

		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;

		public Camera() { all.Add(this); }

		// The first enabled, active camera tagged "MainCamera".
		public static Camera main
		{
			get
			{
				all.RemoveAll(c => c.destroyed);
				foreach (var c in all)
					if (c.enabled && c.gameObject.activeInHierarchy && c.gameObject.tag == "MainCamera")
						return c;
				return null;
			}
		}

		// World units per pixel at view depth z (half the screen height spans orthographicSize or tan(fov/2)*z).
		float UnitsPerPixel(float z)
		{
			float half = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f) * z;
			return half / (Screen.height * 0.5f);
		}

		// Screen x, y in pixels (origin bottom left), z = distance in front of the camera.
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float k = UnitsPerPixel(p.z);
			var view = new Vector3((p.x - Screen.width * 0.5f) * k, (p.y - Screen.height * 0.5f) * k, p.z);
			return transform.position + transform.rotation * view;
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			var view = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float k = UnitsPerPixel(view.z);
			if (k == 0)
				return new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, view.z);
			return new Vector3(view.x / k + Screen.width * 0.5f, view.y / k + Screen.height * 0.5f, view.z);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// These are 1280 by 720 unless a caller sets them; in Unity they are read-only and follow
		/// the actual window.
		/// </summary>
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}
}
