/*
 * Gives press feedback: a press plays an optional shared sound, snaps the target to pressedScale
 * and tweens it back to the scale recorded at Start. The collider follows the component's enabled
 * state, and disabling resets the tween to the rest scale.
 */
using UnityEngine;

namespace game
{
	[RequireComponent(typeof(BoxCollider))]
	[AddComponentMenu("Game/Button")]
	public class GameUIButton : MonoBehaviour
	{
		public Vector3 pressedScale = new Vector3(1.05f, 1.05f, 1.05f);
		public float duration = 0.25f;
		public Transform tweenTarget;
		public static AudioClip default_sound;
		TweenScale tc;
		Vector3 scale;

		bool started;

		void Start()
		{
			if (started)
				return;

			started = true;
			tweenTarget = (tweenTarget == null) ? transform : tweenTarget;
			scale = tweenTarget.localScale;
		}
		void OnEnable()
		{
			if (!started)
				return;
			collider.enabled = true;
		}
		void OnDisable()
		{
			if (!started)
				return;
			collider.enabled = false;
			if (tc == null)
				return;
			tc.value = scale;
			tc.enabled = false;
		}

		void OnPress(bool isPressed)
		{
			if (!enabled)
				return;
			// OnPress can arrive before Start, so initialization is forced here so that scale and
			// tweenTarget are set.
			if (!started)
				Start();

			if (!isPressed)
				return;

			if (default_sound != null)
				NGUITools.PlaySound(default_sound);

			tweenTarget.localScale = pressedScale;

			
			if (tc)
			{
				tc.ResetToBeginning();
				tc.PlayForward();
			}
			else
			{
				tc = TweenScale.Begin(tweenTarget.gameObject, duration, scale);
				tc.method = UITweener.Method.EaseInOut;
			}
		}
	}
}
