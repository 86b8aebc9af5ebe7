using Entitas;

/// <summary>
/// Told when the SelectedSnap flag is set on any Card entity.
/// </summary>
public interface ICardAnySelectedSnapListener
{
    void OnAnySelectedSnap(CardEntity entity);
}
