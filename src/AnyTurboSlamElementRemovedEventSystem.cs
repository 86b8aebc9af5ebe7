/*
 * Tells every any-turbo-slam-element-removed listener when an ability entity loses the
 * turboSlamElement flag. Removals are collected between runs, and Filter keeps only entities still
 * unflagged. Each one is then delivered to every listener on each listener entity, one removed
 * entity at a time.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyTurboSlamElementRemovedEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyTurboSlamElementRemovedListener> _listenerBuffer;

    public AnyTurboSlamElementRemovedEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyTurboSlamElementRemovedListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyTurboSlamElementRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.TurboSlamElement.Removed());
    }

    protected override bool Filter(AbilityEntity entity) {
        // Dropping entities that were flagged again keeps listeners from hearing of a removal that
        // no longer holds.
        return !entity.isTurboSlamElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // For example, three removed entities and one listener entity with four listeners give
            // twelve callbacks, grouped by removed entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTurboSlamElementRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTurboSlamElementRemoved(e);
                }
            }
        }
    }
}
