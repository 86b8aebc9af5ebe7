// Stand-in for DOTween (DG.Tweening): the easing equations of the eases in the Ease enum
// (the standard Penner curves), mapping elapsed/duration in 0..1 to the interpolation factor.
namespace DG.Tweening
{
    internal static class EaseCurves
    {
        private const float BackOvershoot = 1.70158f;

        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InCubic:
                    return t * t * t;
                case Ease.OutCubic:
                    t -= 1f;
                    return t * t * t + 1f;
                case Ease.OutBack:
                    t -= 1f;
                    return t * t * ((BackOvershoot + 1f) * t + BackOvershoot) + 1f;
                default:
                    return -t * (t - 2f);
            }
        }
    }
}
