// Stand-in for DOTween's UI module (DG.Tweening): shortcut tweens on UI objects: a Graphic's alpha
// (Image, TextMeshProUGUI), a RectTransform's anchored position and anchors, and a LayoutElement's
// preferred size.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensionsUI
    {
        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return Tweens.FloatTween(target, () => target.color.a, a =>
            {
                Color color = target.color;
                color.a = a;
                target.color = color;
            }, endValue, duration);
        }

        /// <summary>
        /// Unlike DOTween, whose DOAnchorPosX, DOAnchorPosY and DOPreferredSize also take an
        /// optional snapping flag, these overloads offer no rounding to whole values.
        /// </summary>
        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration)
        {
            return Tweens.FloatTween(target, () => target.anchoredPosition.x, x =>
            {
                Vector2 position = target.anchoredPosition;
                position.x = x;
                target.anchoredPosition = position;
            }, endValue, duration);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration)
        {
            return Tweens.FloatTween(target, () => target.anchoredPosition.y, y =>
            {
                Vector2 position = target.anchoredPosition;
                position.y = y;
                target.anchoredPosition = position;
            }, endValue, duration);
        }

        public static Tweener DOAnchorMin(this RectTransform target, Vector2 endValue, float duration)
        {
            return Tweens.Vector2Tween(target, () => target.anchorMin, v => target.anchorMin = v, endValue, duration);
        }

        public static Tweener DOAnchorMax(this RectTransform target, Vector2 endValue, float duration)
        {
            return Tweens.Vector2Tween(target, () => target.anchorMax, v => target.anchorMax = v, endValue, duration);
        }

        public static Tweener DOPreferredSize(this LayoutElement target, Vector2 endValue, float duration)
        {
            return Tweens.Vector2Tween(target, () => new Vector2(target.preferredWidth, target.preferredHeight), v =>
            {
                target.preferredWidth = v.x;
                target.preferredHeight = v.y;
            }, endValue, duration);
        }
    }
}
