using Entitas;

/// <summary>
/// Told when the Selected flag is cleared on any Card entity.
/// </summary>
public interface ICardAnySelectedRemovedListener
{
    void OnAnySelectedRemoved(CardEntity entity);
}
