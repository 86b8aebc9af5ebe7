// Stand-in for the Spine runtime (Spine): EventData, the named event of a skeleton. There is one per
// name in a skeleton's data, so events are compared by reference.
namespace Spine
{
    public class EventData
    {
        internal readonly string name;

        internal EventData(string name)
        {
            this.name = name;
        }
    }
}
