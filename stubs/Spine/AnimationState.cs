// Stand-in for the Spine runtime (Spine): AnimationState, which plays animations on numbered tracks
// on the frame clock (its owner advances it each frame by Time.deltaTime).
// - SetAnimation replaces what the track plays (and drops what was queued) and raises Start at once.
// - AddAnimation queues an animation after the last one of the track. Its delay counts from the start
//   of that last one when above zero; at zero or below it counts from where that one completes (the
//   end of its current loop if it loops) plus the delay. On an empty track it plays after the delay.
//   A queued animation raises Start when it begins.
// - While an animation plays it raises Event for each of its events whose time it passes, and
//   Complete when it reaches its end: once if it does not loop (it then holds until replaced), at the
//   end of every loop if it loops (every frame for a looping animation of length 0).
using System.Collections.Generic;

namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Spine.Event e);

        public event TrackEntryDelegate Start;
        public event TrackEntryDelegate Complete;
        public event TrackEntryEventDelegate Event;

        private readonly SkeletonData skeletonData;
        private readonly List<TrackEntry> tracks = new List<TrackEntry>();

        internal AnimationState(SkeletonData skeletonData)
        {
            this.skeletonData = skeletonData;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return SetAnimation(trackIndex, skeletonData.FindAnimation(animationName), loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            TrackEntry entry = new TrackEntry(animation, loop, 0f);
            SetCurrent(trackIndex, entry);
            return entry;
        }

        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            return AddAnimation(trackIndex, skeletonData.FindAnimation(animationName), loop, delay);
        }

        public TrackEntry AddAnimation(int trackIndex, Animation animation, bool loop, float delay)
        {
            TrackEntry last = Current(trackIndex);
            if (last == null)
            {
                TrackEntry first = new TrackEntry(animation, loop, delay > 0f ? delay : 0f);
                SetCurrent(trackIndex, first);
                return first;
            }

            while (last.next != null)
            {
                last = last.next;
            }

            if (delay <= 0f)
            {
                float length = last.animation.duration;
                if (length <= 0f)
                {
                    delay += last.trackTime;
                }
                else if (last.loop)
                {
                    delay += length * (1 + (int)(last.trackTime / length));
                }
                else
                {
                    delay += last.trackTime > length ? last.trackTime : length;
                }
            }

            TrackEntry entry = new TrackEntry(animation, loop, delay);
            last.next = entry;
            return entry;
        }

        private TrackEntry Current(int trackIndex)
        {
            return trackIndex < tracks.Count ? tracks[trackIndex] : null;
        }

        private void SetCurrent(int trackIndex, TrackEntry entry)
        {
            while (tracks.Count <= trackIndex)
            {
                tracks.Add(null);
            }

            tracks[trackIndex] = entry;
            if (entry.delay <= 0f)
            {
                Start?.Invoke(entry);
            }
        }

        /// <summary>Advances every track by deltaTime seconds.</summary>
        internal void Update(float deltaTime)
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                float delta = deltaTime;
                TrackEntry entry = tracks[i];
                if (entry == null)
                {
                    continue;
                }

                if (entry.delay > 0f)
                {
                    entry.delay -= delta;
                    if (entry.delay > 0f)
                    {
                        continue;
                    }

                    delta = -entry.delay;
                    entry.delay = 0f;
                    Start?.Invoke(entry);
                    if (tracks[i] != entry)
                    {
                        continue;
                    }
                }

                while (entry != null)
                {
                    float to = entry.trackTime + delta;
                    TrackEntry next = entry.next;
                    bool switches = next != null && to >= next.delay;
                    float playTo = switches ? next.delay : to;
                    if (!Play(i, entry, playTo) || !switches)
                    {
                        break;
                    }

                    delta = to - next.delay;
                    next.delay = 0f;
                    tracks[i] = next;
                    Start?.Invoke(next);
                    if (tracks[i] != next)
                    {
                        break;
                    }

                    entry = next;
                }
            }
        }

        /// <summary>
        /// Moves the entry's time to 'to', raising the events and completions it passes. False when a
        /// handler replaced what the track plays.
        /// </summary>
        private bool Play(int trackIndex, TrackEntry entry, float to)
        {
            float last = entry.trackLast;
            entry.trackTime = to;
            entry.trackLast = to;
            float length = entry.animation.duration;

            if (!entry.loop || length <= 0f)
            {
                float end = length > 0f ? length : 0f;
                if (!RaiseEvents(trackIndex, entry, last, to < end ? to : end))
                {
                    return false;
                }

                if (entry.loop ? to > last || last < 0f : last < end && to >= end)
                {
                    Complete?.Invoke(entry);
                    return tracks[trackIndex] == entry;
                }

                return true;
            }

            int loop = last < 0f ? 0 : (int)(last / length);
            float from = last - loop * length;
            while (true)
            {
                float local = to - loop * length;
                if (!RaiseEvents(trackIndex, entry, from, local < length ? local : length))
                {
                    return false;
                }

                if (local < length)
                {
                    return true;
                }

                Complete?.Invoke(entry);
                if (tracks[trackIndex] != entry)
                {
                    return false;
                }

                loop++;
                from = -1f;
            }
        }

        /// <summary>Raises the events with a time after 'from' up to 'to'.</summary>
        private bool RaiseEvents(int trackIndex, TrackEntry entry, float from, float to)
        {
            foreach (KeyValuePair<float, string> key in entry.animation.events)
            {
                if (key.Key > from && key.Key <= to)
                {
                    Event?.Invoke(entry, new Spine.Event(skeletonData.FindEvent(key.Value)));
                    if (tracks[trackIndex] != entry)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
