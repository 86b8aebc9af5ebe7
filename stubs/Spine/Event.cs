// Stand-in for the Spine runtime (Spine): Event, one firing of an event by a playing animation.
namespace Spine
{
    public class Event
    {
        internal Event(EventData data)
        {
            Data = data;
        }

        public EventData Data { get; }
    }
}
