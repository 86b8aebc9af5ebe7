using Entitas;

/// <summary>
/// Told when the Selected flag is cleared on any Ui entity.
/// </summary>
public interface IUiAnySelectedRemovedListener
{
    void OnAnySelectedRemoved(UiEntity entity);
}
