using Entitas;

/// <summary>
/// Told when the FinishFlag flag is set on any Location entity.
/// </summary>
public interface IAnyFinishFlagListener
{
    void OnAnyFinishFlag(LocationEntity entity);
}
