// Stand-in for spine-unity (Spine.Unity): the skeleton extension that puts a slot back to the
// attachment of its setup pose (drops the attachment set on it).
namespace Spine.Unity
{
    public static class SkeletonExtensions
    {
        public static void SetSlotAttachmentToSetupPose(this Skeleton skeleton, int slotIndex)
        {
            skeleton.attachments.Remove(slotIndex);
        }
    }
}
