// Stand-in for DOTween (DG.Tweening): the tweener behind DOTween.To and the shortcut methods. It
// reads the start value through its getter when it starts, and writes
// start + (end - start) * ease(t) through its setter on each advance.
using System;

namespace DG.Tweening
{
    internal sealed class ValueTweener<T> : Tweener
    {
        private readonly DOGetter<T> getter;
        private readonly DOSetter<T> setter;
        private readonly Func<T, T, float, T> lerp;
        private T startValue;
        private T endValue;

        /// <summary>Run once when the tween starts, before the start value is read.</summary>
        internal Action onStartup;

        /// <summary>Maps (start, end) to the end actually tweened to (the shortest turn of DORotate).</summary>
        internal Func<T, T, T> adjustEnd;

        internal ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
        }

        internal override void Startup()
        {
            onStartup?.Invoke();
            startValue = getter();
            if (adjustEnd != null)
            {
                endValue = adjustEnd(startValue, endValue);
            }
        }

        internal override void Apply(float from, float to)
        {
            setter(lerp(startValue, endValue, EasedFactor(LoopTime(to))));
        }

        internal override void Rewind()
        {
            position = 0f;
            if (started)
            {
                setter(startValue);
            }
        }

        internal override void ChangeEnd(object newEndValue, bool snapStartValue)
        {
            endValue = (T)newEndValue;
            if (snapStartValue)
            {
                if (!started)
                {
                    started = true;
                    onStartup?.Invoke();
                }

                startValue = getter();
            }

            if (started && adjustEnd != null)
            {
                endValue = adjustEnd(startValue, endValue);
            }
        }

        internal override void MakeFrom()
        {
            if (!started)
            {
                started = true;
                onStartup?.Invoke();
            }

            T current = getter();
            startValue = endValue;
            endValue = current;
            setter(startValue);
        }
    }
}
