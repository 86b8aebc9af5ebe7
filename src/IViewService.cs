using Entitas;

/// <summary>
/// Builds, places and removes the views of entities.
/// </summary>
public interface IViewService
{
    void CreateView(IContext context, IViewableEntity entity);

    /// <summary>
    /// Removes the entity's view, if it has one; the entity stays.
    /// </summary>
    void DestroyView(IViewableEntity entity);

    /// <summary>
    /// Removes the view of a destroyed entity, if it has one, and then the entity itself.
    /// </summary>
    void DestroyView(IDestroyableEntity entity);

    void SetParent(IParentableEntity entity);

    void SetPosition(IPositionableEntity entity);

    void SetSiblingIndex(MetaEntity entity);
}
