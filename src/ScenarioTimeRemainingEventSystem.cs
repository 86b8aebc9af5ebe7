/*
 * Calls the time-remaining listeners stored on the scenario entity itself when it gains a
 * time-remaining component, passing the entity and the value. Only the changed entity's own
 * listeners are called, and Filter skips entities that lack either component at run time.
 */
using Entitas;
using System.Collections.Generic;

public sealed class ScenarioTimeRemainingEventSystem : ReactiveSystem<ScenarioEntity> {
    readonly List<IScenarioTimeRemainingListener> _listenerBuffer;

    public ScenarioTimeRemainingEventSystem(Contexts contexts) : base(contexts.scenario) {
        _listenerBuffer = new List<IScenarioTimeRemainingListener>();
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context) {
        return context.CreateCollector(ScenarioMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(ScenarioEntity entity) {
        return entity.hasTimeRemaining && entity.hasScenarioTimeRemainingListener;
    }

    protected override void Execute(List<ScenarioEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            // Snapshot of the listeners, so a callback can unregister without disturbing this
            // loop.
            _listenerBuffer.AddRange(e.scenarioTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
