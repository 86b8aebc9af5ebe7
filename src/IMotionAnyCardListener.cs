using Entitas;

/// <summary>
/// Told when Card is added to or replaced on any Motion entity.
/// </summary>
public interface IMotionAnyCardListener
{
    void OnAnyCard(MotionEntity entity, CardType type);
}
