// The item shown by a slot object.
using UnityEngine;

namespace game
{
    public class InventoryItemRef : MonoBehaviour
    {
        public InventoryItem item;
    }
}
