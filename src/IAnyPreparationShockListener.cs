using Entitas;

/// <summary>
/// Told when PreparationShock is added to or replaced on any Ability entity.
/// </summary>
public interface IAnyPreparationShockListener
{
    void OnAnyPreparationShock(AbilityEntity entity, ICarSelector carSelector);
}
