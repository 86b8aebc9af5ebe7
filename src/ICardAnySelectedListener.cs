using Entitas;

/// <summary>
/// Told when the Selected flag is set on any Card entity.
/// </summary>
public interface ICardAnySelectedListener
{
    void OnAnySelected(CardEntity entity);
}
