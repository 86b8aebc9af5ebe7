using Entitas;

/// <summary>
/// Told when SessionTime is added to or replaced on any Game entity.
/// </summary>
public interface IAnySessionTimeListener
{
    void OnAnySessionTime(GameEntity entity, float value);
}
