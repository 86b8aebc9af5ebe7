using Entitas;

/// <summary>
/// Told when Position is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardPositionListener
{
    void OnPosition(CardEntity entity, UnityEngine.Vector3 value);
}
