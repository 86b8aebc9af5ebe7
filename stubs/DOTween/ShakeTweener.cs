// Stand-in for DOTween (DG.Tweening): the tweener behind DOTween.Shake. When it starts (on its first
// advance, not when it is created) it reads the value through the getter, then writes that value
// plus a shaking offset (up to 'strength' long) through the setter: about 'vibrato' shakes per
// second in the XY plane, each one turned about 180 degrees from the last, give or take
// 'randomness' degrees, fading out to zero at the end, when the original value is written back.
// Time runs linearly (no ease).
using UnityEngine;

namespace DG.Tweening
{
    internal sealed class ShakeTweener : Tweener
    {
        private readonly DOGetter<Vector3> getter;
        private readonly DOSetter<Vector3> setter;
        private readonly float strength;
        private readonly int vibrato;
        private readonly float randomness;
        private Vector3 origin;
        private Vector3[] offsets;

        internal ShakeTweener(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, float strength, int vibrato, float randomness)
        {
            this.getter = getter;
            this.setter = setter;
            this.duration = duration;
            this.strength = strength;
            this.vibrato = vibrato;
            this.randomness = randomness;
            ease = Ease.Linear;
        }

        internal override void Startup()
        {
            origin = getter();
            int shakes = Mathf.Max(1, (int)(vibrato * duration));
            offsets = new Vector3[shakes + 2];
            offsets[0] = Vector3.zero;
            float angle = Random.Range(0f, 360f);
            for (int i = 1; i <= shakes; i++)
            {
                if (i > 1)
                {
                    angle += 180f + Random.Range(-randomness, randomness);
                }

                float fade = (shakes - i + 1) / (float)shakes;
                float rad = angle * Mathf.Deg2Rad;
                offsets[i] = new Vector3(Mathf.Cos(rad) * strength * fade, Mathf.Sin(rad) * strength * fade, 0f);
            }

            offsets[shakes + 1] = Vector3.zero;
        }

        internal override void Apply(float from, float to)
        {
            float loopTime = LoopTime(to);
            if (duration <= 0f || loopTime >= duration)
            {
                setter(origin);
                return;
            }

            float segments = offsets.Length - 1;
            float at = loopTime / duration * segments;
            int index = Mathf.Min((int)at, offsets.Length - 2);
            Vector3 offset = Vector3.Lerp(offsets[index], offsets[index + 1], at - index);
            setter(origin + offset);
        }

        internal override void Rewind()
        {
            position = 0f;
            if (started)
            {
                setter(origin);
            }
        }

        internal override void ChangeEnd(object newEndValue, bool snapStartValue)
        {
        }

        internal override void MakeFrom()
        {
        }
    }
}
