/*
 * Stand-in for the DOTween tween plug-in (DG.Tweening): the DOTween entry points, the enums and the
 * getter/setter delegates the game's scripts use, and the runner that moves the running tweens on
 * every engine frame (Engine.Tick, after Update and coroutines) by Time.deltaTime.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {
	public delegate T DOGetter<T>();
	public delegate void DOSetter<T>(T value);

	public enum LoopType { Yoyo }

	public enum LogBehaviour { ErrorsOnly }

	public static class DOTween {
		// Tweens made since the last frame: they start on the next one.
		static readonly List<Tween> pending = new List<Tween>();
		static readonly List<Tween> running = new List<Tween>();
		static bool hooked;

		public static void Init(bool recycleAllByDefault, bool useSafeMode, LogBehaviour logBehaviour) {
			Hook();
		}

		public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration) {
			return Add(new Tweener(getter, setter, endValue, duration));
		}

		public static Sequence Sequence() {
			return Add(new Sequence());
		}

		/// <summary>Drops every tween, running or waiting to start (the engine calls it on a scene reset).</summary>
		internal static void Clear() {
			pending.Clear();
			running.Clear();
		}

		internal static T Add<T>(T t) where T : Tween {
			Hook();
			pending.Add(t);
			return t;
		}

		/// <summary>A tween put in a sequence is driven by the sequence from then on.</summary>
		internal static void Remove(Tween t) {
			pending.Remove(t);
			running.Remove(t);
		}

		static void Hook() {
			if (hooked)
				return;
			hooked = true;
			Engine.Tick += Step;
		}

		// One frame: every running tween moves by deltaTime (a tween starts, reading its start value,
		// on its first step); finished ones drop out; then the tweens made before this frame's end
		// join the running list, so they first move on the next frame.
		static void Step() {
			float dt = Time.deltaTime;
			Tween[] now = running.ToArray();
			for (int i = 0; i < now.Length; i++) {
				Tween t = now[i];
				if (!running.Contains(t))
					continue;
				bool done;
				try {
					done = t.Advance(dt);
				} catch (System.Exception e) {
					Debug.Log("DOTween: a tween failed and was dropped: " + e.Message);
					done = true;
				}
				if (done)
					running.Remove(t);
			}
			running.AddRange(pending);
			pending.Clear();
		}
	}
}
