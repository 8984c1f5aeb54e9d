/*
 * Holds a runtime-only list of records, each a mesh, a transform matrix and a material list; the
 * component also runs in edit mode.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class BattleArena : MonoBehaviour
{
	public struct Thingy
	{
		public Mesh mesh;
		public Matrix4x4 matrix;
		public List<Material> materials;
	}


	[System.NonSerialized]
	public List<Thingy> things = new List<Thingy>();

	GameObject prefab;
}
