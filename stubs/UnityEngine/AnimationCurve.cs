// Stand-in for the Unity engine: UnityEngine.AnimationCurve and Keyframe. Evaluate interpolates between keys with
// cubic Hermite segments from the keys' tangents, and holds the first/last value outside the keys.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Keyframe
    {
        private float timeValue;
        private float valueValue;
        private float inTangentValue;
        private float outTangentValue;

        public Keyframe(float time, float value)
        {
            timeValue = time;
            valueValue = value;
            inTangentValue = 0f;
            outTangentValue = 0f;
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            timeValue = time;
            valueValue = value;
            inTangentValue = inTangent;
            outTangentValue = outTangent;
        }

        public float time
        {
            get { return timeValue; }
            set { timeValue = value; }
        }

        public float value
        {
            get { return valueValue; }
            set { valueValue = value; }
        }

        public float inTangent
        {
            get { return inTangentValue; }
            set { inTangentValue = value; }
        }

        public float outTangent
        {
            get { return outTangentValue; }
            set { outTangentValue = value; }
        }
    }

    [Serializable]
    public class AnimationCurve
    {
        private Keyframe[] curveKeys;

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public AnimationCurve()
        {
            curveKeys = new Keyframe[0];
        }

        public Keyframe[] keys
        {
            get { return (Keyframe[])curveKeys.Clone(); }
            set
            {
                curveKeys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone();
                Array.Sort(curveKeys, (a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length
        {
            get { return curveKeys.Length; }
        }

        public Keyframe this[int index]
        {
            get { return curveKeys[index]; }
        }

        public float Evaluate(float time)
        {
            int count = curveKeys.Length;
            if (count == 0)
            {
                return 0f;
            }
            // There are no wrap modes: outside the keys the end value is always held, while
            // Unity's preWrapMode and postWrapMode can also loop or ping-pong the curve.
            if (count == 1 || time <= curveKeys[0].time)
            {
                return curveKeys[0].value;
            }
            if (time >= curveKeys[count - 1].time)
            {
                return curveKeys[count - 1].value;
            }
            int i = 0;
            while (time > curveKeys[i + 1].time)
            {
                i++;
            }
            Keyframe k0 = curveKeys[i];
            Keyframe k1 = curveKeys[i + 1];
            float dt = k1.time - k0.time;
            if (dt <= 0f)
            {
                return k1.value;
            }
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent))
            {
                return k0.value;
            }
            // Key weights are not modelled: every segment is an unweighted Hermite curve, whereas
            // Unity also bends weighted keys by their inWeight and outWeight.
            float t = (time - k0.time) / dt;
            float t2 = t * t;
            float t3 = t2 * t;
            float h00 = 2f * t3 - 3f * t2 + 1f;
            float h10 = t3 - 2f * t2 + t;
            float h01 = -2f * t3 + 3f * t2;
            float h11 = t3 - t2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }
}
