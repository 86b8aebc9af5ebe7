/*
 * Tells every any-target-removed listener when a scenario entity loses its target. Removals are
 * collected, and Filter skips entities that got a target back before the run, so a remove followed
 * by a re-add produces no call. Each remaining entity is passed to every listener of every entity
 * in the listener group.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ScenarioAnyTargetRemovedEventSystem : ReactiveSystem<ScenarioEntity> {
    readonly IGroup<ScenarioEntity> _listeners;
    readonly List<ScenarioEntity> _entityBuffer;
    readonly List<IScenarioAnyTargetRemovedListener> _listenerBuffer;

    public ScenarioAnyTargetRemovedEventSystem(Contexts contexts) : base(contexts.scenario) {
        _listeners = contexts.scenario.GetGroup(ScenarioMatcher.ScenarioAnyTargetRemovedListener);
        _entityBuffer = new List<ScenarioEntity>();
        _listenerBuffer = new List<IScenarioAnyTargetRemovedListener>();
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context) {
        return context.CreateCollector(ScenarioMatcher.Target.Removed());
    }

    protected override bool Filter(ScenarioEntity entity) {
        return !entity.hasTarget;
    }

    protected override void Execute(List<ScenarioEntity> entities) {
        foreach (var e in entities) {
            // With two changed entities and three listener entities, this inner body runs six
            // times.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.scenarioAnyTargetRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTargetRemoved(e);
                }
            }
        }
    }
}
