/*
 * Notifies every IAnyEmpListener when the Emp flag is set on an ability entity. The flag carries
 * no value, so only the entity is passed. Filter rechecks the flag when the system executes, and
 * each listener entity's list is copied before the callbacks so listeners may edit that list
 * during a callback.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AnyEmpEventSystem : ReactiveSystem<AbilityEntity> {

    readonly IGroup<AbilityEntity> _listeners;
    readonly List<AbilityEntity> _entityBuffer;
    readonly List<IAnyEmpListener> _listenerBuffer;

    public AnyEmpEventSystem(Contexts contexts) : base(contexts.ability) {
        _listeners = contexts.ability.GetGroup(AbilityMatcher.AnyEmpListener);
        _entityBuffer = new List<AbilityEntity>();
        _listenerBuffer = new List<IAnyEmpListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.Emp.Added());
    }

    protected override bool Filter(AbilityEntity entity) {
        return entity.isEmp;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // Each triggered entity is delivered to all listener entities before the next
            // triggered entity is handled.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyEmpListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyEmp(e);
                }
            }
        }
    }
}
