/*
 * Unity component that attaches a Loot reference to a GameObject.
 */
using UnityEngine;

namespace game {
	public class LootRef : MonoBehaviour {
		public Loot loot;
	}

}
