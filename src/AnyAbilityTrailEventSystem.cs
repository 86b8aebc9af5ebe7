/*
 * Reports each entity that gains an AbilityTrail component, together with the trail's type, to
 * every listener registered on any entity of the AnyAbilityTrailListener group. The collector,
 * group and two reusable buffers work in the same way as in the other any-event systems. Listeners
 * receive the changed entity, never the entity that holds the listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAbilityTrailEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyAbilityTrailListener> _listenerBuffer;

    public AnyAbilityTrailEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyAbilityTrailListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyAbilityTrailListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.AbilityTrail.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        // Rechecks the component at run time, because it may have been removed again after the
        // entity was collected.
        return entity.hasAbilityTrail;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            var component = e.abilityTrail;
            // The group snapshot is taken anew for each changed entity, so a listener entity added
            // by an earlier callback in this run is seen by later entities.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAbilityTrailListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAbilityTrail(e, component.type);
                }
            }
        }
    }
}
