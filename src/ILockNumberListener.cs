using Entitas;

/// <summary>
/// Told when LockNumber is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ILockNumberListener
{
    void OnLockNumber(CardEntity entity, int value);
}
