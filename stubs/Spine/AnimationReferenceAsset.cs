// Stand-in for spine-unity (Spine.Unity): AnimationReferenceAsset, the asset that names one animation
// of a skeleton. The skeleton files are absent, so this placeholder asset carries the animation's
// data itself, loaded from JSON like any ScriptableObject:
//   { "duration": 1.2, "events": [ { "name": "jump_start", "time": 0.1 }, { "name": "jump_end", "time": 0.9 } ] }
// duration is the length in seconds; each event is raised, as the skeleton's event of that name
// (Skeleton.Data.FindEvent(name)), when the animation passes its time. With no data the animation
// has length 0 and no events. The asset converts to its Spine.Animation, so it can be passed to
// SetAnimation and AddAnimation.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    public class AnimationReferenceAsset : ScriptableObject
    {
        [Serializable]
        public class EventKey
        {
            public string name;
            public float time;
        }

        public float duration;
        public EventKey[] events;

        [NonSerialized]
        private Animation animation;

        public Animation Animation
        {
            get
            {
                if (animation == null)
                {
                    List<KeyValuePair<float, string>> keys = new List<KeyValuePair<float, string>>();
                    if (events != null)
                    {
                        foreach (EventKey key in events)
                        {
                            keys.Add(new KeyValuePair<float, string>(key.time, key.name));
                        }
                    }

                    keys.Sort((a, b) => a.Key.CompareTo(b.Key));
                    animation = new Animation(duration, keys);
                }

                return animation;
            }
        }

        public static implicit operator Animation(AnimationReferenceAsset asset)
        {
            return asset == null ? null : asset.Animation;
        }
    }
}
