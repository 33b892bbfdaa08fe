// Stand-in for DOTween (DG.Tweening), written from the game's calls: a tween moves its target from
// the value it has when the tween starts to the end value over its duration, in loop time; a
// Sequence plays its parts one after another. A tween whose target is destroyed stops.
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public abstract class Tween
    {
        /// <summary>Plays dt more seconds; returns the time left over once complete, or -1 while running.</summary>
        internal abstract float Advance(float dt);
        internal abstract bool TargetAlive { get; }
    }

    public sealed class Tweener : Tween
    {
        private readonly UnityEngine.Object target;
        private readonly Func<Vector3> get;
        private readonly Action<Vector3> set;
        private readonly Vector3 end;
        private readonly float duration;
        private Vector3 start;
        private float elapsed;
        private bool started;

        internal Tweener(UnityEngine.Object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration)
        {
            this.target = target; this.get = get; this.set = set; this.end = end; this.duration = duration;
            DOTween.Add(this);
        }

        internal override bool TargetAlive => target;

        internal override float Advance(float dt)
        {
            if (!TargetAlive) return 0;
            if (!started) { start = get(); started = true; }
            elapsed += dt;
            // Progress is linear here; DOTween eases with Ease.OutQuad unless told otherwise, so
            // halfway through a move OutQuad has covered 75% of the way (1 - 0.5²) while this stub
            // has covered 50%.
            float k = duration <= 0 ? 1 : Math.Min(1, elapsed / duration);
            set(Vector3.Lerp(start, end, k));
            return k >= 1 ? elapsed - duration : -1;
        }
    }

    public sealed class Sequence : Tween
    {
        private readonly List<Tween> parts = new List<Tween>();
        private int current;

        internal Sequence() => DOTween.Add(this);
        internal override bool TargetAlive => parts.Skip(current).All(p => p.TargetAlive);

        public Sequence Append(Tween t)
        {
            DOTween.Remove(t);
            parts.Add(t);
            return this;
        }

        internal override float Advance(float dt)
        {
            while (current < parts.Count)
            {
                dt = parts[current].Advance(dt);
                if (dt < 0) return -1;
                current++;
            }
            return dt;
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> running = new List<Tween>();
        static DOTween() => Engine.FrameTick += Tick;

        public static Sequence Sequence() => new Sequence();
        internal static void Add(Tween t) => running.Add(t);
        internal static void Remove(Tween t) => running.Remove(t);

        private static void Tick()
        {
            foreach (Tween t in running.ToList())
                if (!t.TargetAlive || t.Advance(Time.deltaTime) >= 0) running.Remove(t);
        }
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// The snapping argument is ignored here; DOTween rounds each tweened value to a whole
        /// number when it is true.
        /// </summary>
        public static Tweener DOMove(this Transform t, Vector3 endValue, float duration, bool snapping = false) =>
            new Tweener(t, () => t.position, v => t.position = v, endValue, duration);
        public static Tweener DOMoveX(this Transform t, float endValue, float duration) =>
            new Tweener(t, () => t.position, v => t.position = new Vector3(v.x, t.position.y, t.position.z), new Vector3(endValue, 0, 0), duration);
        public static Tweener DOMoveY(this Transform t, float endValue, float duration) =>
            new Tweener(t, () => t.position, v => t.position = new Vector3(t.position.x, v.y, t.position.z), new Vector3(0, endValue, 0), duration);
        public static Tweener DOLocalMoveX(this Transform t, float endValue, float duration) =>
            new Tweener(t, () => t.localPosition, v => t.localPosition = new Vector3(v.x, t.localPosition.y, t.localPosition.z), new Vector3(endValue, 0, 0), duration);
        public static Tweener DOScale(this Transform t, float endValue, float duration) =>
            new Tweener(t, () => t.localScale, v => t.localScale = v, Vector3.one * endValue, duration);
        public static Tweener DOFade(this Graphic g, float endValue, float duration) =>
            new Tweener(g, () => new Vector3(g.color.a, 0, 0), v => g.color = new Color(g.color.r, g.color.g, g.color.b, v.x), new Vector3(endValue, 0, 0), duration);
    }
}
