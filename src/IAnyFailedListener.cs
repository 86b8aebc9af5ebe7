using Entitas;

/// <summary>
/// Told when the Failed flag is set on any Pursuit entity.
/// </summary>
public interface IAnyFailedListener
{
    void OnAnyFailed(PursuitEntity entity);
}
