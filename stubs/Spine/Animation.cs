// Stand-in for the Spine runtime (Spine): Animation, a named clip with a length (Duration, seconds)
// and the events it raises, each at a time from the start of the clip. Its data comes from an
// AnimationReferenceAsset, or, for clips looked up by name on a skeleton, is empty (length 0, no
// events).
using System.Collections.Generic;

namespace Spine
{
    public class Animation
    {
        internal readonly float duration;
        internal readonly List<KeyValuePair<float, string>> events;

        internal Animation(float duration, List<KeyValuePair<float, string>> events)
        {
            this.duration = duration;
            this.events = events;
        }
    }
}
