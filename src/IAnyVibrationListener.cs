using Entitas;

/// <summary>
/// Told when Vibration is added to or replaced on any Meta entity.
/// </summary>
public interface IAnyVibrationListener
{
    void OnAnyVibration(MetaEntity entity, bool isSelected);
}
