/*
 * Flies a transform toward dst in screen space over TWEEN_TIME. The x move uses ease-in and the y
 * move uses ease-out, which curves the path. A z rotation to 45 degrees runs alongside and calls
 * onComplete when it finishes. Both screen points are captured once, so later movement of dst is
 * not followed.
 */
using UnityEngine;
using System;
using Prime31.GoKitLite;
using GoKitLiteEasing;

namespace game {
	public static class LootTween {
		public static void Pickup(Transform transform, Transform dst,
			float TWEEN_TIME, System.Action<Transform> onComplete = null) {
			var	uicam = UI.camera;
			var screen_src = uicam.WorldToScreenPoint(transform.position);
			var screen_dst = uicam.WorldToScreenPoint(dst.position);
			GoKitLite.instance.customAction(
				transform,
				TWEEN_TIME,
				(tfm, dt) => {
					var pos = uicam.WorldToScreenPoint(tfm.position);
					// The lambda's second argument is the progress fraction: 0 gives screen_src.x
					// and 1 gives screen_dst.x.
					pos.x = screen_src.x + dt * (screen_dst.x - screen_src.x);
					pos.z = 0;
					tfm.position = uicam.ScreenToWorldPoint(pos);
				},
				0,
				Quadratic.EaseIn);
			GoKitLite.instance.customAction(
				transform,
				TWEEN_TIME,
				(tfm, dt) => {
					var pos = uicam.WorldToScreenPoint(tfm.position);
					pos.y = screen_src.y + dt * (screen_dst.y - screen_src.y);
					pos.z = 0;
					tfm.position = uicam.ScreenToWorldPoint(pos);
				},
				0,
				Quadratic.EaseOut);
			GoKitLite.instance.rotationTo(
				transform,
				TWEEN_TIME,
				new Vector3(0, 0, 45),
				0,
				Quadratic.EaseOut).setCompletionHandler(onComplete);
		}

	}
	
}	
