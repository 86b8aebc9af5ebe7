using Entitas;

/// <summary>
/// Told when the Selected flag is set on any Ui entity.
/// </summary>
public interface IUiAnySelectedListener
{
    void OnAnySelected(UiEntity entity);
}
