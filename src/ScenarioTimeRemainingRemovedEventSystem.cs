/*
 * Calls the removed-listeners on a scenario entity after its time-remaining component is taken
 * away. Filter requires the component to still be absent and the listener component to be present,
 * so an entity that regained the value or has no listeners is skipped.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ScenarioTimeRemainingRemovedEventSystem : ReactiveSystem<ScenarioEntity> {
    readonly List<IScenarioTimeRemainingRemovedListener> _listenerBuffer;

    public ScenarioTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.scenario) {
        _listenerBuffer = new List<IScenarioTimeRemainingRemovedListener>();
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context) {
        return context.CreateCollector(ScenarioMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(ScenarioEntity entity) {
        return !entity.hasTimeRemaining && entity.hasScenarioTimeRemainingRemovedListener;
    }

    protected override void Execute(List<ScenarioEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied first, so listeners can change the registration during their callbacks.
            _listenerBuffer.AddRange(e.scenarioTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
