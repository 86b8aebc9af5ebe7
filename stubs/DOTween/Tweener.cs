// Stand-in for DOTween (DG.Tweening): Tweener, a tween of one value between a start and an end.
namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        /// <summary>
        /// Gives the tween a new end value (and a new duration when newDuration is above zero); with
        /// snapStartValue the start value becomes the target's current value.
        /// </summary>
        public Tweener ChangeEndValue(object newEndValue, float newDuration, bool snapStartValue)
        {
            ChangeEnd(newEndValue, snapStartValue);
            if (newDuration > 0f)
            {
                duration = newDuration;
            }

            return this;
        }

        internal abstract void ChangeEnd(object newEndValue, bool snapStartValue);

        /// <summary>Turns the tween into a FROM tween: the target jumps to the end value at once and
        /// tweens back to the value it had.</summary>
        internal abstract void MakeFrom();
    }
}
