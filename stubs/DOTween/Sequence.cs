// Stand-in for DOTween (DG.Tweening): Sequence, a timeline of tweens, intervals and callbacks.
// Append puts a tween (or callback, or interval) after everything before it; Join runs a tween
// from the same time as the last thing appended. The sequence advances its tweens on its own clock
// (they leave the runner when added); each tween starts (reads its start value) when the timeline
// reaches it, and callbacks fire in timeline order as the timeline passes them. With SetLoops each
// loop puts the tweens back to their start values. Kill stops it without firing anything pending.
using System.Collections.Generic;

namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            internal float at;
            internal Tween tween;
            internal TweenCallback callback;
        }

        private readonly List<Item> items = new List<Item>();
        private float lastStart;
        private int startedLoop = -1;

        internal Sequence()
        {
        }

        public Sequence Append(Tween t)
        {
            lastStart = duration;
            Add(new Item { at = duration, tween = t });
            return this;
        }

        public Sequence Join(Tween t)
        {
            Add(new Item { at = lastStart, tween = t });
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            lastStart = duration;
            duration += interval;
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback)
        {
            lastStart = duration;
            Add(new Item { at = duration, callback = callback });
            return this;
        }

        private void Add(Item item)
        {
            if (item.tween != null)
            {
                TweenManager.Remove(item.tween);
                item.tween.owner = this;
                if (item.at + item.tween.FullDuration > duration)
                {
                    duration = item.at + item.tween.FullDuration;
                }
            }

            // Kept in timeline order; items at the same time keep the order they were added in.
            int index = items.Count;
            while (index > 0 && items[index - 1].at > item.at)
            {
                index--;
            }

            items.Insert(index, item);
        }

        internal override void Startup()
        {
        }

        internal override void Apply(float from, float to)
        {
            if (duration <= 0f)
            {
                Window(0, 0f, 0f);
                return;
            }

            int loop = (int)(from / duration);
            while (active)
            {
                float loopStart = loop * duration;
                float end = to - loopStart;
                Window(loop, from - loopStart, end < duration ? end : duration);
                if (end <= duration || to >= FullDuration && loop + 1 >= loops)
                {
                    break;
                }

                loop++;
                from = loopStart + duration;
            }
        }

        /// <summary>Plays the part of loop 'loop' from local time a to b (a is included when the loop starts here).</summary>
        private void Window(int loop, float a, float b)
        {
            bool loopStarts = startedLoop < loop;
            if (loopStarts)
            {
                if (startedLoop >= 0)
                {
                    RewindItems();
                }

                startedLoop = loop;
                a = 0f;
            }

            for (int i = 0; i < items.Count && active; i++)
            {
                Item item = items[i];
                if (item.at > b)
                {
                    break;
                }

                if (item.callback != null)
                {
                    if (item.at > a || loopStarts)
                    {
                        item.callback();
                    }
                }
                else if (!item.tween.complete)
                {
                    item.tween.GoTo(b - item.at);
                }
            }
        }

        private void RewindItems()
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                Tween tween = items[i].tween;
                if (tween != null)
                {
                    tween.Rewind();
                    tween.complete = false;
                }
            }
        }

        internal override void Rewind()
        {
            position = 0f;
            RewindItems();
            startedLoop = -1;
        }

        internal override void Kill(bool completeFirst)
        {
            base.Kill(completeFirst);
            foreach (Item item in items)
            {
                if (item.tween != null)
                {
                    item.tween.active = false;
                }
            }
        }
    }
}
