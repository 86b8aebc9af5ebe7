// Stand-in for DOTween (DG.Tweening): the list of live tweens that are not inside a sequence, and the
// hidden runner GameObject that advances them each frame. The runner is created with the first tween
// and created again if it has been destroyed. A tween whose target is a destroyed Unity object is
// killed instead of advanced.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenManager
    {
        private static readonly List<Tween> tweens = new List<Tween>();
        private static TweenRunner runner;

        internal static void Add(Tween tween)
        {
            if (runner == null)
            {
                GameObject runnerObject = new GameObject("[DOTween]");
                runner = runnerObject.AddComponent<TweenRunner>();
            }

            tweens.Add(tween);
        }

        internal static void Remove(Tween tween)
        {
            tweens.Remove(tween);
        }

        internal static void Update(float deltaTime)
        {
            Tween[] live = tweens.ToArray();
            foreach (Tween tween in live)
            {
                if (!tween.active || tween.owner != null)
                {
                    continue;
                }

                if (tween.target is Object unityObject && unityObject == null)
                {
                    tween.Kill(false);
                    continue;
                }

                tween.Advance(deltaTime);
            }
        }

        internal static int KillTarget(object target, bool complete)
        {
            int killed = 0;
            foreach (Tween tween in tweens.ToArray())
            {
                if (tween.active && tween.owner == null && ReferenceEquals(tween.target, target))
                {
                    tween.Kill(complete);
                    killed++;
                }
            }

            return killed;
        }

        internal static void Clear()
        {
            foreach (Tween tween in tweens)
            {
                tween.active = false;
                tween.playing = false;
            }

            tweens.Clear();
        }
    }
}
