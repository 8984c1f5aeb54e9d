// Id (job id, slot index) carried by a button or slot object.
using UnityEngine;

namespace game
{
    public class IdRef : MonoBehaviour
    {
        public uint id;
    }
}
