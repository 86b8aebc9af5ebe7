using Entitas;

/// <summary>
/// Told when the Session flag is set on any Game entity.
/// </summary>
public interface IAnySessionListener
{
    void OnAnySession(GameEntity entity);
}
