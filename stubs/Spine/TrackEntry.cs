// Stand-in for the Spine runtime (Spine): TrackEntry, one animation set or queued on a track of an
// AnimationState, with its play time.
namespace Spine
{
    public class TrackEntry
    {
        public Animation animation;
        internal bool loop;
        internal float delay;
        internal float trackTime;
        internal float trackLast = -1f;
        internal TrackEntry next;

        internal TrackEntry(Animation animation, bool loop, float delay)
        {
            this.animation = animation;
            this.loop = loop;
            this.delay = delay;
        }

        public Animation Animation
        {
            get { return animation; }
        }
    }
}
