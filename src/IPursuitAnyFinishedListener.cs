using Entitas;

/// <summary>
/// Told when the Finished flag is set on any Pursuit entity.
/// </summary>
public interface IPursuitAnyFinishedListener
{
    void OnAnyFinished(PursuitEntity entity);
}
