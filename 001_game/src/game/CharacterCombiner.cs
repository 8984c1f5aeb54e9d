/*
 * Merges the character's enabled skinned mesh parts into one skinned mesh per main texture, held
 * on the children named combined0 and combined1. Rebuild collects the distinct texture names and
 * hides both combined children. For each texture, CombineMeshForTexture then remaps each part's
 * bone weights into the bone order of the main_body child, combines the meshes into a reused or
 * newly added combined renderer, and deactivates the source parts. Every pass skips renderers on
 * combined objects, so a rebuild never feeds its own output back in.
 */
using UnityEngine;
using System.Collections.Generic;

namespace game
{
	public class CharacterCombiner : MonoBehaviour
	{
		const uint MAX_BONES = 50;
		const uint MAX_TEXTURES = 2;

		bool is_builded;

		Dictionary<string, int> names_to_index = new Dictionary<string, int>();
		SkinnedMeshRenderer main_body_smr;
		/// <summary>
		/// Scratch map from one part's bone index to main_body's bone index, rewritten for each
		/// part; it holds up to MAX_BONES bones per part.
		/// </summary>
		int[] index_to_index = new int[MAX_BONES];


		void Start()
		{
			if (!is_builded)
				Rebuild();
		}

		GameObject GetCombinedGameObject(int index)
		{
			GameObject obj = gameObject.GetChild("combined" + index);
			return obj;
		}

		bool IsCombinedSMR(SkinnedMeshRenderer smr)
		{
			// A renderer counts as combined output if it sits on this object or its object's name
			// starts with combined.
			return smr.gameObject.GetComponent<CharacterCombiner>() != null || smr.gameObject.transform.name.StartsWith("combined");
		}

		public void Rebuild()
		{
			if (!enabled)
				return;

			int weights_count = 0;
			int meshes_count = 0;
			HashSet<string> textures = new HashSet<string>();

			// Collects the distinct main-texture names of the enabled, non-combined parts.
			gameObject.ForeachComponentR<SkinnedMeshRenderer>(
				delegate(Component c)
			{
				SkinnedMeshRenderer smr = c as SkinnedMeshRenderer;
				if (!smr.enabled)
					return;
				if (IsCombinedSMR(smr))
					return;
				textures.Add(smr.material.mainTexture.name);
				meshes_count++;
				weights_count += smr.sharedMesh.boneWeights.Length;
			}
			);

			for (int i = 0; i < MAX_TEXTURES; i++)
			{
				GameObject obj = GetCombinedGameObject(i);
				// Both slots are hidden first; FindCombinedSMR or AddCombinedSMR reactivates only
				// the slot a texture claims, so slots for textures no longer used stay hidden.
				obj.SetActive(false);
			}			

			foreach (var texture in textures)
				CombineMeshForTexture(texture);

			is_builded = true;
		}

		public void CombineMeshForTexture(string texture)
		{
			int weights_count = 0;
			int meshes_count = 0;

			SkinnedMeshRenderer first_smr = null;

			// The bone-name-to-index table is built once from main_body and then cached; if two
			// bones share a name, the later index wins.
			if (main_body_smr == null)
			{

				main_body_smr = gameObject.GetChild("main_body").GetComponent<SkinnedMeshRenderer>();

				if (names_to_index.Count == 0)
				{
					for (int i = 0; i < main_body_smr.bones.Length; i++)
					{
						Transform bone = main_body_smr.bones[i];
						names_to_index[bone.name] = i;
					}
				}
			}

			// The first pass sizes the arrays and picks first_smr, whose material a newly added
			// combined renderer takes.
			gameObject.ForeachComponentR<SkinnedMeshRenderer>(
				delegate(Component c)
			{
				SkinnedMeshRenderer smr = c as SkinnedMeshRenderer;
				if (!smr.enabled)
					return;
				if (IsCombinedSMR(smr))
					return;
				if (smr.material.mainTexture.name != texture)
					return;

				if (first_smr == null)
					first_smr = smr;
				meshes_count++;
				weights_count += smr.sharedMesh.boneWeights.Length;

			}
			);


			SkinnedMeshRenderer smr_to_replace = FindCombinedSMR(texture);

			// Reuses the slot that already shows this texture, otherwise adds a renderer to a free
			// slot. If none of the MAX_TEXTURES children is free, this texture is left uncombined
			// and its parts stay active.
			if (smr_to_replace == null)
			{
				smr_to_replace = AddCombinedSMR();
				if (smr_to_replace == null)
					return;
				if (smr_to_replace.sharedMesh == null)
					smr_to_replace.sharedMesh = new Mesh();
				smr_to_replace.quality = SkinQuality.Bone4;
				smr_to_replace.material = first_smr.material;
				GameExtensions.ClearMaterialCache(gameObject);
				// The combined mesh is skinned against main_body's bones, so part weights below
				// must be remapped into that bone order.
				smr_to_replace.bones = main_body_smr.bones;
			}

			CombineInstance[] combine_instances = new CombineInstance[meshes_count];
			BoneWeight[] bone_weights = new BoneWeight[weights_count];


			int weight_index = 0;
			int mesh_index = 0;
			gameObject.ForeachComponentR<SkinnedMeshRenderer>(
				delegate(Component c)
			{
				SkinnedMeshRenderer smr = c as SkinnedMeshRenderer;
				if (!smr.enabled)
					return;
				if (IsCombinedSMR(smr))
					return;
				if (smr.material.mainTexture.name != texture)
					return;

				for (int j = 0; j < smr.bones.Length; j++)
				{
					Transform bone = smr.bones[j];
					// Every bone of a part must exist by name in main_body, or the dictionary
					// lookup throws.
					index_to_index[j] = names_to_index[bone.name];
				}

				// map indices
				foreach (BoneWeight weight in smr.sharedMesh.boneWeights)
				{
					// BoneWeight is a struct, so this edits a copy; for example, if a part's bone
					// 2 is named the same as main_body's bone 7, a boneIndex0 of 2 becomes 7.
					BoneWeight new_weight = weight;
					new_weight.boneIndex0 = index_to_index[new_weight.boneIndex0];
					new_weight.boneIndex1 = index_to_index[new_weight.boneIndex1];
					new_weight.boneIndex2 = index_to_index[new_weight.boneIndex2];
					new_weight.boneIndex3 = index_to_index[new_weight.boneIndex3];

					// Weights are appended in the same part order as combine_instances, which
					// matches the order in which CombineMeshes concatenates vertices.
					bone_weights[weight_index] = new_weight;
					weight_index++;
				}

				combine_instances[mesh_index] = new CombineInstance()
				{
					mesh = smr.sharedMesh,
				};
				mesh_index++;

				// The source part is hidden so only the combined mesh renders it.
				smr.gameObject.SetActive(false);
			}
			);

			// mergeSubMeshes true yields one submesh for the single material; useMatrices false
			// keeps the part vertices in their own mesh space, untransformed.
			smr_to_replace.sharedMesh.CombineMeshes(combine_instances, true, false);
			// main_body's bindposes line up with the remapped bone indices.
			smr_to_replace.sharedMesh.bindposes = main_body_smr.sharedMesh.bindposes;


			smr_to_replace.sharedMesh.boneWeights = bone_weights;
			// Bounds are recomputed because the merged vertices replace whatever the mesh held
			// before.
			smr_to_replace.sharedMesh.RecalculateBounds();
		}

		SkinnedMeshRenderer FindCombinedSMR(string texture)
		{
			for (int i = 0; i < MAX_TEXTURES; i++)
			{
				GameObject obj = gameObject.GetChild("combined" + i);
				if (obj != null)
				{
					SkinnedMeshRenderer smr = obj.GetComponent<SkinnedMeshRenderer>();
					if (smr != null && smr.material != null && smr.material.mainTexture.name == texture)
					{
						obj.SetActive(true);
						return smr;
					}
				}
			}

			return null;
		}

		SkinnedMeshRenderer AddCombinedSMR()
		{
			for (int i = 0; i < MAX_TEXTURES; i++)
			{
				GameObject obj = gameObject.GetChild("combined" + i);
				if (obj != null && obj.GetComponent<SkinnedMeshRenderer>() == null)
				{
					obj.SetActive(true);
					return obj.AddComponent<SkinnedMeshRenderer>();
				}
			}

			return null;
		}
	}

}
