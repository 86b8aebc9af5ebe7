// Stand-in for DOTween (DG.Tweening): the shortcut tweens on engine objects (Transform, CanvasGroup)
// and DOKill. Each shortcut tweens one property of its target from the value the property has when
// the tween starts; the target is remembered, for DOKill and so that a destroyed target's tween is
// killed.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return Tweens.Vector3Tween(target, () => target.position, v => target.position = v, endValue, duration);
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration)
        {
            return Tweens.FloatTween(target, () => target.position.x, x =>
            {
                Vector3 position = target.position;
                position.x = x;
                target.position = position;
            }, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return Tweens.Vector3Tween(target, () => target.localScale, v => target.localScale = v, new Vector3(endValue, endValue, endValue), duration);
        }

        /// <summary>
        /// Fast turns the rotation the shortest way to the given euler angles; LocalAxisAdd turns the
        /// local rotation further by the given euler angles.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            if (mode == RotateMode.LocalAxisAdd)
            {
                Quaternion startRotation = Quaternion.identity;
                ValueTweener<Vector3> added = Tweens.Vector3Tween(target, () => Vector3.zero, v => target.localRotation = startRotation * Quaternion.Euler(v), endValue, duration);
                added.onStartup = () => startRotation = target.localRotation;
                return added;
            }

            ValueTweener<Vector3> tween = Tweens.Vector3Tween(target, () => target.eulerAngles, v => target.rotation = Quaternion.Euler(v), endValue, duration);
            tween.adjustEnd = ShortestEnd;
            return tween;
        }

        private static Vector3 ShortestEnd(Vector3 start, Vector3 end)
        {
            return new Vector3(start.x + Turn(end.x - start.x), start.y + Turn(end.y - start.y), start.z + Turn(end.z - start.z));
        }

        private static float Turn(float degrees)
        {
            degrees %= 360f;
            if (degrees > 180f)
            {
                degrees -= 360f;
            }
            else if (degrees < -180f)
            {
                degrees += 360f;
            }

            return degrees;
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return Tweens.FloatTween(target, () => target.alpha, a => target.alpha = a, endValue, duration);
        }

        /// <summary>Kills the tweens of this target (not those inside a sequence) and returns how many.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            return TweenManager.KillTarget(target, complete);
        }
    }
}
