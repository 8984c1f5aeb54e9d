/*
 * Gives a UITexture a material built from the Game/Masked shader with a main and a mask texture,
 * then pushes the offsets and colour into its draw call's materials every frame. CheckMaterial
 * runs once at Start and builds the material only when both textures are set and differ from the
 * ones last applied. Update does nothing until ui_texture and both of its draw call's materials
 * exist.
 */
using UnityEngine;

namespace game
{
	[RequireComponent(typeof(UITexture))]
	[ExecuteInEditMode()]
	[AddComponentMenu("Game/Mask")]
	public class GameUIMask : MonoBehaviour
	{
		public UnityEngine.Texture main_texture;
		public UnityEngine.Texture mask_texture;
		Texture curr_main_texture;
		Texture curr_mask_texture;
		UITexture ui_texture;

		[Range(-1, 1)]
		public float offset_x;

		[Range(-1, 1)]
		public float offset_y;

		public Color color = Color.white;

		Material dyn_material;

		void Start()
		{
			CheckMaterial();
		}

		void CheckMaterial()
		{
			if (main_texture != null && mask_texture != null)
			{
				if (curr_main_texture != main_texture || curr_mask_texture != mask_texture)
				{
					ui_texture = GetComponent<UITexture>();
					Shader shader = Shader.Find("Game/Masked");
					if (shader != null)
					{
						ui_texture.material = new Material(shader);
						ui_texture.material.SetTexture("_MainTex", main_texture);
						ui_texture.material.SetTexture("_AlphaTex", mask_texture);
						ui_texture.material.SetFloat("_OffsetY", 0);
						ui_texture.material.SetFloat("_OffsetX", 0);
						ui_texture.material.SetColor("_Color", color);

						curr_main_texture = main_texture;
						curr_mask_texture = mask_texture;
					}
				}
			}

			// Clearing ui_texture stops Update from working when no masked material has been
			// built.
			if (curr_main_texture == null || curr_mask_texture == null)
				ui_texture = null;
		}

		public void	SetOffsetX(float offset)
		{
			offset_x = offset;
		}
		public void	SetOffsetY(float offset)
		{
			offset_y = offset;
		}

		void Update()
		{
			if (ui_texture == null || ui_texture.drawCall == null || ui_texture.drawCall.baseMaterial == null || ui_texture.drawCall.dynamicMaterial == null)
				return;

			// Both the base and the dynamic material of the draw call get the values; the zero
			// offsets set when the material was built are replaced here every frame.
			ApplyValues(ui_texture.drawCall.baseMaterial);
			ApplyValues(ui_texture.drawCall.dynamicMaterial);
		}

		void ApplyValues(Material mat)
		{
			mat.SetFloat("_OffsetX", offset_x);
			mat.SetFloat("_OffsetY", offset_y);
			mat.SetColor("_Color", color);
		}
	}
}
