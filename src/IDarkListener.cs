using Entitas;

/// <summary>
/// Told when the Dark flag is set on the Ui entity that holds this listener.
/// </summary>
public interface IDarkListener
{
    void OnDark(UiEntity entity);
}
