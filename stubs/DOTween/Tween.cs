// Stand-in for DOTween (DG.Tweening): Tween, the base of tweeners and sequences. A tween lives on the
// frame clock: the hidden runner (TweenRunner) advances every live tween by Time.deltaTime. The first
// advance starts it (reads its start value), it loops as set by SetLoops, fires OnUpdate on each
// advance and OnComplete when its last loop ends, and, with auto-kill on (the default), is killed
// then. A tween appended to a Sequence is advanced by the sequence instead.
namespace DG.Tweening
{
    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal int loops = 1;
        internal Ease ease = Ease.OutQuad;
        internal bool autoKill = true;
        internal TweenCallback onComplete;
        internal TweenCallback onUpdate;
        internal Sequence owner;
        internal bool active = true;
        internal bool playing = true;
        internal bool started;
        internal bool complete;
        internal float position;

        internal float FullDuration
        {
            get { return loops < 0 ? float.PositiveInfinity : duration * loops; }
        }

        /// <summary>Reads the start values; called on the first advance.</summary>
        internal abstract void Startup();

        /// <summary>Moves the target from the full position 'from' to 'to' (loops included).</summary>
        internal abstract void Apply(float from, float to);

        /// <summary>Puts the target back to its start state, for restarts and sequence loops.</summary>
        internal abstract void Rewind();

        internal void Advance(float deltaTime)
        {
            if (active && playing && !complete)
            {
                GoTo(position + deltaTime);
            }
        }

        internal void GoTo(float to)
        {
            if (!started)
            {
                started = true;
                Startup();
            }

            float full = FullDuration;
            if (to >= full)
            {
                to = full;
            }

            float from = position;
            position = to;
            Apply(from, to);
            if (!active)
            {
                return;
            }

            onUpdate?.Invoke();
            if (active && to >= full && !complete)
            {
                complete = true;
                playing = false;
                onComplete?.Invoke();
                if (autoKill && owner == null)
                {
                    Kill(false);
                }
            }
        }

        internal void Restart()
        {
            if (!active)
            {
                return;
            }

            Rewind();
            complete = false;
            playing = true;
        }

        internal virtual void Kill(bool completeFirst)
        {
            if (!active)
            {
                return;
            }

            if (completeFirst && !complete && !float.IsPositiveInfinity(FullDuration))
            {
                GoTo(FullDuration);
                if (!active)
                {
                    return;
                }
            }

            active = false;
            playing = false;
            TweenManager.Remove(this);
        }

        /// <summary>The factor of the ease at the given time inside one loop.</summary>
        internal float EasedFactor(float loopTime)
        {
            if (duration <= 0f || loopTime >= duration)
            {
                return 1f;
            }

            return EaseCurves.Evaluate(ease, loopTime / duration);
        }

        /// <summary>The time inside the current loop for a full position.</summary>
        internal float LoopTime(float fullPosition)
        {
            if (duration <= 0f || fullPosition >= FullDuration)
            {
                return duration;
            }

            int loop = (int)(fullPosition / duration);
            return fullPosition - loop * duration;
        }
    }
}
