using DG.Tweening;
using UnityEngine;

/// <summary>
/// Scales a transform out and back; a new bounce stops the one still running.
/// </summary>
public sealed class BounceTweenScale
{
    Sequence sequence;

    public void RunBounceScale(Transform target, ScaleFeedbackData to, ScaleFeedbackData back)
    {
        sequence?.Kill();
        sequence = DOTween.Sequence();
        sequence.Append(target.DOScale(to.scale, to.duration));
        sequence.Append(target.DOScale(back.scale, back.duration));
    }
}
