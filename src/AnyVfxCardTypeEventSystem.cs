/*
 * Forwards the value of a newly added vfxCardType component on a ui entity to every
 * any-vfx-card-type listener. The collector gathers ui entities that gained the component, and
 * Filter confirms it is still present. Each entity's value is then passed to every listener held
 * by every entity in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyVfxCardTypeEventSystem : ReactiveSystem<UiEntity> {

    readonly IGroup<UiEntity> _listeners;
    readonly List<UiEntity> _entityBuffer;
    readonly List<IAnyVfxCardTypeListener> _listenerBuffer;

    public AnyVfxCardTypeEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyVfxCardTypeListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyVfxCardTypeListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.VfxCardType.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // An entity that lost the component after the trigger is dropped, so the next step never
        // reads a missing vfxCardType.
        return entity.hasVfxCardType;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Read at Execute time, so a value replaced in the meantime is the one listeners
            // receive.
            var component = e.vfxCardType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyVfxCardTypeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyVfxCardType(e, component.value);
                }
            }
        }
    }
}
