// Preview of a character in the equipment window: a figure at a spot with one part per equipped
// item.
using UnityEngine;

namespace game
{
    public class EquipmentCharacterDummy
    {
        readonly Character character;
        readonly GameObject spot;
        readonly GameObject figure;

        public EquipmentCharacterDummy(Character character, GameObject spot)
        {
            this.character = character;
            this.spot = spot;
            figure = new GameObject("dummy");
            figure.transform.SetParent(spot.transform, false);
        }

        public void RefreshMesh()
        {
            foreach (Transform t in figure.transform)
                Object.Destroy(t.gameObject);
            foreach (var s in character.equipment.slots)
                if (!s.Empty())
                    new GameObject(s.item.proto.strid).transform.SetParent(figure.transform, false);
        }

        /// <summary>
        /// Keeps the figure on its spot.
        /// </summary>
        public void LateUpdate()
        {
            figure.transform.position = spot.transform.position;
        }

        public void Destroy()
        {
            Object.Destroy(figure);
        }
    }
}
