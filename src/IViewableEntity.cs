using Entitas;

/// <summary>
/// An entity whose asset MultiViewSystem turns into a view.
/// </summary>
public interface IViewableEntity : IEntity, IViewEntity, IAssetEntity, IAssetLoadedEntity
{
}
