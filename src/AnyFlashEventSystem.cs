/*
 * Notifies every listener held in AnyFlashListener components of the ability context when an
 * entity gains the Flash flag. The reactive base collects those entities, Filter drops any that
 * lost the flag before the run, and Execute calls OnAnyFlash once per event entity per registered
 * listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyFlashEventSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<AbilityEntity> _listeners;
    private readonly List<AbilityEntity> _entityBuffer;
    private readonly List<IAnyFlashListener> _listenerBuffer;

    public AnyFlashEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyFlashListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyFlashListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.Flash.Added());
    }

    /// <summary>
    /// An entity collected earlier may have had Flash cleared before this run; such entities are
    /// skipped.
    /// </summary>
    protected override bool Filter(AbilityEntity entity) {
        return entity.isFlash;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyFlashListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyFlash(e);
                }
            }
        }
    }
}
