using Entitas;

/// <summary>
/// Told when the Launched flag is set on any Slot entity.
/// </summary>
public interface IAnyLaunchedListener
{
    void OnAnyLaunched(SlotEntity entity);
}
