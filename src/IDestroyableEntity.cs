using Entitas;

/// <summary>
/// An entity whose Destroyed flag MultiDestroySystem turns into the removal of its view and of the
/// entity.
/// </summary>
public interface IDestroyableEntity : IEntity, IDestroyedEntity
{
}
