/*
 * A sliding on/off switch: the child pin moves between -distance_x and +distance_x, and the bar
 * child's fill follows its x. A click or press release tweens the pin to the opposite state.
 * Dragging moves the pin within that range, and on release it snaps to the side it is on. is_on
 * and the onSwitch callback change only when the tween finishes, and moving blocks any new toggle
 * until then.
 */
using UnityEngine;


namespace game
{
	[RequireComponent(typeof(BoxCollider))]
	[AddComponentMenu("Game/Switch")]
	public class GameUISwitch : MonoBehaviour
	{
		public delegate void OnSwitchCb(bool is_on);

		public OnSwitchCb onSwitch;

		class PinDrag : UIDragDropItem
		{
			public GameUISwitch owner;
			float x;

			protected override void OnDragDropStart()
			{
				owner.moving = true;
				x = owner.pin.transform.localPosition.x;
				base.OnDragDropStart();
			}
			protected override void OnDragDropRelease(GameObject surface)
			{
				base.OnDragDropRelease(surface);
				// A release right of centre means on; exactly 0 counts as off.
				owner.new_state = owner.pin.transform.localPosition.x > 0;
				owner.MoveToNewState();
			}

			protected override void OnDragDropMove(Vector3 delta)
			{
				Vector3 p = owner.pin.transform.localPosition;
				x += delta.x;
				// x keeps the unclamped drag total, so after dragging past an edge the pin stays
				// pinned there until the drag comes back inside the range.
				if (x > owner.distance_x)
					p.x = owner.distance_x;
				else
					if (x < -owner.distance_x)
					p.x = -owner.distance_x;
				else
					p.x = x;

				owner.pin.transform.localPosition = p;
			}

		}

		GameObject pin;
		UISprite bar;

		public float distance_x = 33;

		bool moving;
		float tween_time = 0.15f;

		bool is_on;
		bool new_state;

		void Init()
		{
			if (pin != null)
				return;

			pin = gameObject.GetChild("pin");
			bar = gameObject.GetChild("bar").GetComponent<UISprite>();
			PinDrag pd = pin.AddComponent<PinDrag>();
			pd.owner = this;
			UIEventListener.Get(pin).onClick += Toggle;

			// Starts off and places the pin directly, with no tween and no onSwitch call.
			SetState(false);
		}

		void Start()
		{
			Init();
		}

		public void SetState(bool state)
		{
			Init();

			is_on = state;
			pin.transform.localPosition = StateToPos(state);
			Update();
		}

		Vector3 StateToPos(bool state)
		{
			Vector3 p = pin.transform.localPosition;
			p.x = state ? distance_x : -distance_x;
			return p;
		}

		void Update()
		{
			// Maps x from -distance_x..distance_x onto 0..1; with distance_x 33, an x of 0 gives
			// 0.5 and 33 gives 1.
			bar.fillAmount = (pin.transform.localPosition.x + distance_x) / (2 * distance_x);
		}


		void OnPress(bool is_pressed)
		{
			// Toggles on release rather than on press.
			if (!is_pressed)
				Toggle(null);
		}

		void Toggle(GameObject go)
		{
			if (moving)
				return;

			moving = true;
			new_state = !is_on;
			MoveToNewState();
		}

		void MoveToNewState()
		{
			TweenPosition tp = TweenPosition.Begin(pin, tween_time, StateToPos(new_state));
			tp.method = UITweener.Method.EaseIn;
			tp.SetOnFinished(OnMovementDone);
		}

		void OnMovementDone()
		{
			moving = false;
			is_on = new_state;
			if (onSwitch != null)
				onSwitch(is_on);
		}

	}
}
