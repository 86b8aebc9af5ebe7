using Entitas;

/// <summary>
/// An entity whose Parent MultiParentSystem applies to its view.
/// </summary>
public interface IParentableEntity : IEntity, IParentEntity
{
}
