/*
 * Reports each ability entity that gains a MineElement component to every registered
 * AnyMineElementListener, handing over the component's info.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyMineElementEventSystem : ReactiveSystem<AbilityEntity> {
    /// <summary>
    /// Group of ability entities holding listener lists. It is created once in the constructor, and
    /// its contents follow the context.
    /// </summary>
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyMineElementListener> _listenerBuffer;

    public AnyMineElementEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyMineElementListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyMineElementListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.MineElement.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        // Entities whose MineElement was removed after collection never reach Execute.
        return entity.hasMineElement;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // Read once, before the listener loops, so each listener gets this entity's info.
            var component = e.mineElement;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyMineElementListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyMineElement(e, component.info);
                }
            }
        }
    }
}
