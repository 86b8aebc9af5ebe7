/*
 * Notifies every registered any-target listener whenever a scenario entity gains a target. The
 * collector gathers entities that received the component, and Filter drops those that lost it
 * again before the run. Execute then calls every listener held by every listener-group entity,
 * passing the entity and its target value.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ScenarioAnyTargetEventSystem : ReactiveSystem<ScenarioEntity> {
    readonly IGroup<ScenarioEntity> _listeners;
    readonly List<ScenarioEntity> _entityBuffer;
    readonly List<IScenarioAnyTargetListener> _listenerBuffer;

    public ScenarioAnyTargetEventSystem(Contexts contexts) : base(contexts.scenario) {
        _listeners = contexts.scenario.GetGroup(ScenarioMatcher.ScenarioAnyTargetListener);
        _entityBuffer = new List<ScenarioEntity>();
        _listenerBuffer = new List<IScenarioAnyTargetListener>();
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context) {
        return context.CreateCollector(ScenarioMatcher.Target.Added());
    }

    protected override bool Filter(ScenarioEntity entity) {
        return entity.hasTarget;
    }

    protected override void Execute(List<ScenarioEntity> entities) {
        foreach (var e in entities) {
            var component = e.target;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied into a buffer first, so one that unregisters during its
                // callback doesn't alter the collection being walked.
                _listenerBuffer.AddRange(listenerEntity.scenarioAnyTargetListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTarget(e, component.value);
                }
            }
        }
    }
}
