// A working replacement for DOTween (DG.Tweening), the calls that the game makes only: tweens move,
// scale and turn their transform over their duration, advanced every frame by a behaviour of
// their own, and call OnComplete once when they end.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Linear, InQuad }

    public enum RotateMode { Fast }

    public class DOTweenInit
    {
        /// <summary>
        /// Both capacities are ignored here, whereas DOTween preallocates its pools with them.
        /// </summary>
        public DOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity) => this;
    }

    public static class DOTween
    {
        static TweenRunner runner;

        public static DOTweenInit Init() => new DOTweenInit();

        internal static Tweener Add(Transform target, Func<Transform, Vector3> get, Action<Transform, Vector3> set, Vector3 end, float duration)
        {
            if (runner == null)
            {
                runner = new GameObject("[DOTween]").AddComponent<TweenRunner>();
            }
            var tween = new Tweener(target, get, set, end, duration);
            runner.tweens.Add(tween);
            return tween;
        }
    }

    class TweenRunner : MonoBehaviour
    {
        internal List<Tweener> tweens = new List<Tweener>();

        void Update()
        {
            foreach (var tween in tweens.ToArray())
            {
                if (!tween.Advance(Time.deltaTime)) { tweens.Remove(tween); }
            }
        }
    }

    public class Tweener
    {
        readonly Transform target;
        readonly Func<Transform, Vector3> get;
        readonly Action<Transform, Vector3> set;
        readonly Vector3 end;
        readonly float duration;
        Vector3 start;
        bool started, killed;
        float elapsed;
        int loops = 1;
        /// <summary>
        /// Tweens default to Linear in this stub, while DOTween's default ease is OutQuad unless
        /// its settings change it.
        /// </summary>
        Ease ease = Ease.Linear;
        Action onComplete;

        internal Tweener(Transform target, Func<Transform, Vector3> get, Action<Transform, Vector3> set, Vector3 end, float duration)
        {
            this.target = target;
            this.get = get;
            this.set = set;
            this.end = end;
            this.duration = duration;
        }

        public Tweener SetEase(Ease value) { ease = value; return this; }

        /// <summary>-1 loops for ever, each loop from the start again.</summary>
        public Tweener SetLoops(int value) { loops = value; return this; }

        public Tweener OnComplete(Action action) { onComplete = action; return this; }

        public void Kill() { killed = true; }

        /// <summary>False once the tween has ended or its target is gone.</summary>
        internal bool Advance(float seconds)
        {
            if (killed || target == null) { return false; }
            if (!started)
            {
                started = true;
                start = get(target);
            }
            elapsed += seconds;
            bool ended = false;
            if (elapsed >= duration)
            {
                if (loops > 1) { loops--; }
                else if (loops != -1) { ended = true; }
                elapsed = ended || duration <= 0 ? duration : elapsed % duration;
            }
            float t = duration <= 0 ? 1 : elapsed / duration;
            if (ease == Ease.InQuad) { t *= t; }
            set(target, Vector3.Lerp(start, end, t));
            if (ended)
            {
                onComplete?.Invoke();
                return false;
            }
            return true;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
            => DOTween.Add(target, t => t.localPosition, (t, v) => t.localPosition = v, endValue, duration);

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
            => DOTween.Add(target, t => t.localScale, (t, v) => t.localScale = v, endValue, duration);

        /// <summary>
        /// The mode is ignored and Euler angles are lerped straight across, so a turn is not kept
        /// to the shortest way round as DOTween's RotateMode.Fast does.
        /// </summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
            => DOTween.Add(target, t => t.localEulerAngles, (t, v) => t.localEulerAngles = v, endValue, duration);
    }
}
