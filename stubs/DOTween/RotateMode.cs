// Stand-in for DOTween (DG.Tweening): RotateMode. Fast (the default) turns the shortest way to the
// given euler angles; LocalAxisAdd adds the given euler angles to the local rotation.
namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast,
        LocalAxisAdd
    }
}
