/*
 * Stand-in for the DOTween tween plug-in (DG.Tweening): the tween types. A Tweener moves one Vector3
 * value linearly from its start value to its end; a Sequence lays tweens on a timeline and plays them
 * as one. Both loop (SetLoops, -1 = forever) and can go back and forth (LoopType.Yoyo).
 */
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {
	public abstract class Tween {
		const float Epsilon = 1e-5f;

		internal float duration;          // one loop
		internal int loops = 1;           // -1: forever
		internal bool isYoyo;
		internal bool isRelative;
		internal bool started;
		internal float elapsed;           // time played, loops included

		/// <summary>The whole length, loops included (infinity when it loops forever).</summary>
		public float Duration() {
			return loops < 0 ? float.PositiveInfinity : duration * loops;
		}

		// Length on a sequence's timeline (a tween looping forever counts once there).
		internal float Span { get { return duration * (loops < 0 ? 1 : loops); } }

		internal abstract void Startup();

		// Puts the value at position pos (0..duration) of one loop.
		internal abstract void Render(float pos);

		/// <summary>Moves by dt; true when finished.</summary>
		internal bool Advance(float dt) {
			elapsed += dt;
			bool done = loops >= 0 && elapsed >= Span - Epsilon;
			if (done)
				elapsed = Span;
			Goto(elapsed, done);
			return done;
		}

		// Goes to a time (0..Span); the first call starts the tween.
		internal void Goto(float time, bool atEnd) {
			if (!started) {
				started = true;
				Startup();
			}
			Render(LoopPosition(time, atEnd));
		}

		float LoopPosition(float time, bool atEnd) {
			if (duration <= 0)
				return 0;
			int count = loops < 0 ? 1 : loops;
			if (atEnd || (loops >= 0 && time >= Span - Epsilon)) {
				// the end of the last loop: back at the start when a yoyo's last loop runs backwards
				return isYoyo && (count - 1) % 2 == 1 ? 0 : duration;
			}
			int index = (int)(time / duration);
			float pos = time - index * duration;
			if (pos < 0)
				pos = 0;
			if (pos > duration)
				pos = duration;
			return isYoyo && index % 2 == 1 ? duration - pos : pos;
		}
	}

	/// <summary>Moves one Vector3 value (or some of its axes, as the setter chooses) from start to end.</summary>
	public class Tweener : Tween {
		readonly DOGetter<Vector3> getter;
		readonly DOSetter<Vector3> setter;
		readonly Vector3 endValue;
		internal bool snapping;
		Vector3 from, to;

		internal Tweener(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration) {
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
		}

		internal override void Startup() {
			from = getter();
			to = isRelative ? from + endValue : endValue;
		}

		internal override void Render(float pos) {
			float f = duration > 0 ? pos / duration : 1;
			Vector3 v = f >= 1 ? to : f <= 0 ? from : from + (to - from) * f;
			if (snapping)
				v = new Vector3(System.MathF.Round(v.x), System.MathF.Round(v.y), System.MathF.Round(v.z));
			setter(v);
		}
	}

	/// <summary>
	/// Tweens on a timeline: Append puts one after the current end, Join at the start of the last
	/// appended one, Insert at a given time. A child starts (reads its start value) when the playhead
	/// first reaches it, and from then on follows the playhead both ways.
	/// </summary>
	public class Sequence : Tween {
		readonly List<Tween> children = new List<Tween>();
		readonly List<float> starts = new List<float>();
		float lastAppended;

		internal Sequence() { }

		public Sequence Append(Tween t) {
			lastAppended = duration;
			return Put(duration, t);
		}

		public Sequence Join(Tween t) {
			return Put(lastAppended, t);
		}

		public Sequence Insert(float atPosition, Tween t) {
			return Put(atPosition, t);
		}

		Sequence Put(float at, Tween t) {
			DOTween.Remove(t);
			if (t.loops < 0)
				t.loops = 1;
			children.Add(t);
			starts.Add(at);
			if (at + t.Span > duration)
				duration = at + t.Span;
			return this;
		}

		internal override void Startup() { }

		internal override void Render(float pos) {
			for (int i = 0; i < children.Count; i++) {
				Tween c = children[i];
				if (!c.started && pos < starts[i])
					continue;
				float local = pos - starts[i];
				if (local < 0)
					local = 0;
				bool atEnd = local >= c.Span;
				c.Goto(atEnd ? c.Span : local, atEnd);
			}
		}
	}
}
