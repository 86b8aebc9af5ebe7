using Entitas;

/// <summary>
/// Told when the Dark flag is cleared on the Ui entity that holds this listener.
/// </summary>
public interface IDarkRemovedListener
{
    void OnDarkRemoved(UiEntity entity);
}
