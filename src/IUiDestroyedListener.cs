using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Ui entity that holds this listener.
/// </summary>
public interface IUiDestroyedListener
{
    void OnDestroyed(UiEntity entity);
}
