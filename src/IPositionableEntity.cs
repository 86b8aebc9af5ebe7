using Entitas;

/// <summary>
/// An entity whose Position MultiPositionSystem applies to its view.
/// </summary>
public interface IPositionableEntity : IEntity, IPositionEntity
{
}
