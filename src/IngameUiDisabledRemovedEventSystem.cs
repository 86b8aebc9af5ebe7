/*
 * Reports removal of the IngameUiDisabled flag from a Ua entity to the removal listeners on that
 * same entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class IngameUiDisabledRemovedEventSystem : ReactiveSystem<UaEntity> {

    readonly List<IIngameUiDisabledRemovedListener> _listenerBuffer;

    public IngameUiDisabledRemovedEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IIngameUiDisabledRemovedListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.IngameUiDisabled.Removed());
    }

    protected override bool Filter(UaEntity entity) {
        // Entities flagged again before execution, or lacking a removal listener component,
        // receive no call.
        return !entity.isIngameUiDisabled && entity.hasIngameUiDisabledRemovedListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied so listeners may unsubscribe mid-loop.
            _listenerBuffer.AddRange(e.ingameUiDisabledRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnIngameUiDisabledRemoved(e);
            }
        }
    }
}
