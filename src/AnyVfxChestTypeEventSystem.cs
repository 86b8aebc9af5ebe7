/*
 * Tells every listener in the ui context about each entity that gains a chest-type component. The
 * base reactive system gathers entities through GetTrigger, checks them again with Filter, and
 * passes the rest to Execute. Execute sends each one to the listeners on every entity in the
 * listener group.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class AnyVfxChestTypeEventSystem : ReactiveSystem<UiEntity> {
 
    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyVfxChestTypeListener> _listenerBuffer;
 
    public AnyVfxChestTypeEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyVfxChestTypeListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyVfxChestTypeListener>();
    }
 
    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.VfxChestType.Added());
    }
 
    protected override bool Filter(UiEntity entity) {
        // This runs again at execution time, so an entity whose component was removed after it was
        // collected is skipped.
        return entity.hasVfxChestType;
    }
 
    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.vfxChestType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listeners are copied first, so a listener that changes this list during its
                // callback does not break the loop.
                _listenerBuffer.AddRange(listenerEntity.anyVfxChestTypeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyVfxChestType(e, component.value);
                }
            }
        }
    }
}
