// Stand-in for the Spine runtime (Spine): SkeletonData, the animations and events of a skeleton. The
// skeleton files are absent, so a name that is looked up (FindAnimation, FindEvent, or an animation
// raising an event of that name) is added on first use: an animation found by name is empty (length
// 0, no events), and each event name has one EventData.
using System.Collections.Generic;

namespace Spine
{
    public class SkeletonData
    {
        private readonly Dictionary<string, Animation> animations = new Dictionary<string, Animation>();
        private readonly Dictionary<string, EventData> events = new Dictionary<string, EventData>();

        public Animation FindAnimation(string animationName)
        {
            if (animationName == null)
            {
                return null;
            }

            if (!animations.TryGetValue(animationName, out Animation animation))
            {
                animation = new Animation(0f, new List<KeyValuePair<float, string>>());
                animations.Add(animationName, animation);
            }

            return animation;
        }

        /// <summary>Null for a null or empty name.</summary>
        public EventData FindEvent(string eventDataName)
        {
            if (string.IsNullOrEmpty(eventDataName))
            {
                return null;
            }

            if (!events.TryGetValue(eventDataName, out EventData eventData))
            {
                eventData = new EventData(eventDataName);
                events.Add(eventDataName, eventData);
            }

            return eventData;
        }
    }
}
