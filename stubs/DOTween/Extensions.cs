/*
 * Stand-in for the DOTween tween plug-in (DG.Tweening): the Transform shortcuts (DOMove, DOScale, ...)
 * and the fluent settings (SetRelative, SetLoops) that work on tweens and sequences alike.
 */
using UnityEngine;

namespace DG.Tweening {
	public static class ShortcutExtensions {
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) {
			return DOTween.To(() => target.position, v => target.position = v, endValue, duration);
		}

		public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping) {
			Tweener t = DOTween.To(() => target.position, v => { Vector3 p = target.position; p.x = v.x; target.position = p; },
				new Vector3(endValue, 0, 0), duration);
			t.snapping = snapping;
			return t;
		}

		public static Tweener DOMoveY(this Transform target, float endValue, float duration) {
			return DOTween.To(() => target.position, v => { Vector3 p = target.position; p.y = v.y; target.position = p; },
				new Vector3(0, endValue, 0), duration);
		}

		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration) {
			return DOTween.To(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) {
			return DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration);
		}

		public static Tweener DOScaleY(this Transform target, float endValue, float duration) {
			return DOTween.To(() => target.localScale, v => { Vector3 s = target.localScale; s.y = v.y; target.localScale = s; },
				new Vector3(0, endValue, 0), duration);
		}
	}

	public static class TweenSettingsExtensions {
		/// <summary>The end value becomes start + end (read when the tween starts).</summary>
		public static T SetRelative<T>(this T t) where T : Tween {
			t.isRelative = true;
			return t;
		}

		/// <summary>Plays the tween loops times (-1: forever); Yoyo runs every second loop backwards.</summary>
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween {
			t.loops = loops < 0 ? -1 : loops == 0 ? 1 : loops;
			t.isYoyo = loopType == LoopType.Yoyo;
			return t;
		}
	}
}
