// Stand-in for DOTween (DG.Tweening): creation of the value tweeners used by DOTween.To and the
// shortcut methods (a tweener per value type, registered with the runner).
using System;
using UnityEngine;

namespace DG.Tweening
{
    internal static class Tweens
    {
        internal static ValueTweener<T> Create<T>(object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            ValueTweener<T> tween = new ValueTweener<T>(getter, setter, endValue, duration, lerp);
            tween.target = target;
            TweenManager.Add(tween);
            return tween;
        }

        internal static ValueTweener<float> FloatTween(object target, DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Create(target, getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        internal static ValueTweener<Vector2> Vector2Tween(object target, DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Create(target, getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }

        internal static ValueTweener<Vector3> Vector3Tween(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Create(target, getter, setter, endValue, duration, (a, b, t) => a + (b - a) * t);
        }
    }
}
