// Stand-in for the Spine runtime (Spine): Skeleton, an instance of a skeleton: its data, and the
// attachment shown in each slot (slots are numbered as their names are first looked up; a slot with
// no attachment set shows its setup pose).
using System.Collections.Generic;

namespace Spine
{
    public class Skeleton
    {
        public SkeletonData data;
        private readonly List<string> slotNames = new List<string>();
        internal readonly Dictionary<int, string> attachments = new Dictionary<int, string>();

        internal Skeleton(SkeletonData data)
        {
            this.data = data;
        }

        public SkeletonData Data
        {
            get { return data; }
        }

        public int FindSlotIndex(string slotName)
        {
            int index = slotNames.IndexOf(slotName);
            if (index < 0)
            {
                slotNames.Add(slotName);
                index = slotNames.Count - 1;
            }

            return index;
        }

        public void SetAttachment(string slotName, string attachmentName)
        {
            attachments[FindSlotIndex(slotName)] = attachmentName;
        }
    }
}
