// Stand-in for DOTween (DG.Tweening): the static DOTween class: generic tweens of a value through a
// getter and a setter, the Vector3 shake, and new sequences.
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweens.FloatTween(null, getter, setter, endValue, duration);
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Tweens.Vector2Tween(null, getter, setter, endValue, duration);
        }

        public static Tweener Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, float strength, int vibrato, float randomness)
        {
            ShakeTweener tween = new ShakeTweener(getter, setter, duration, strength, vibrato, randomness);
            TweenManager.Add(tween);
            return tween;
        }

        public static Sequence Sequence()
        {
            Sequence sequence = new Sequence();
            TweenManager.Add(sequence);
            return sequence;
        }
    }
}
