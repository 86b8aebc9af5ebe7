// Stand-in for DOTween (DG.Tweening): the controls of a tween. They are extension methods, so they
// may be called on a null tween, which does nothing.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>Stops the tween for good. Without complete, no callback still pending fires.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null)
            {
                return;
            }

            t.Kill(complete);
        }

        /// <summary>Puts the tween back to its start and plays it again, even after it completed.</summary>
        public static void Restart(this Tween t)
        {
            if (t == null)
            {
                return;
            }

            t.Restart();
        }
    }
}
