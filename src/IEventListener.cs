using Entitas;

/// <summary>
/// A behaviour on a view that subscribes to its entity's events when the view is linked and
/// unsubscribes when it is unlinked.
/// </summary>
public interface IEventListener
{
    void CreateListeners(IEntity entity);
    void DestroyListeners();
}
