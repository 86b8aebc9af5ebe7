using Entitas;

/// <summary>
/// Told when Card is removed from any Motion entity.
/// </summary>
public interface IMotionAnyCardRemovedListener
{
    void OnAnyCardRemoved(MotionEntity entity);
}
