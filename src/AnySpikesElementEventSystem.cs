/*
 * Passes the info of a newly added spikesElement component on an ability entity to all
 * any-spikes-element listeners. The collector gathers the entities that gained it, Filter rejects
 * those that lost it before the run, and each remaining entity is delivered to every listener held
 * by each listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySpikesElementEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnySpikesElementListener> _listenerBuffer;

    public AnySpikesElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnySpikesElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnySpikesElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.SpikesElement.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.hasSpikesElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per changed entity and shared by all its callbacks, so each listener
            // receives the same info object.
            var component = e.spikesElement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying before the calls means listeners added to or removed from this entity's
                // collection during a callback only count from the next listener entity onward.
                _listenerBuffer.AddRange(listenerEntity.anySpikesElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySpikesElement(e, component.info);
                }
            }
        }
    }
}
