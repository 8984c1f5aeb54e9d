/*
 * Stops game time while this component exists: Awake saves G.time_scale and sets it to zero, and
 * OnDestroy restores the saved value only when it was above zero.
 */
using UnityEngine;
using temp;
using UnityEngine.SocialPlatforms;
using FullInspector;
using game;

namespace game
{
    public class PauseComponent : MonoBehaviour
    {
        private float time_scale = 1;

		void Awake()
        {
            time_scale = G.time_scale;
            G.time_scale = 0;
        }

        void OnDestroy()
        {
            if (time_scale > 0)
                G.time_scale = time_scale;
        }
    }
}
