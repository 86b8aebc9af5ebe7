/*
 * Calls OnHangarLeftUiDisabledRemoved on a Ua entity's removal listeners after its
 * HangarLeftUiDisabled flag is cleared.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HangarLeftUiDisabledRemovedEventSystem : ReactiveSystem<UaEntity> {

    readonly List<IHangarLeftUiDisabledRemovedListener> _listenerBuffer;

    public HangarLeftUiDisabledRemovedEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IHangarLeftUiDisabledRemovedListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.HangarLeftUiDisabled.Removed());
    }

    protected override bool Filter(UaEntity entity) {
        // The negated check skips entities whose flag was set again before execution, so a clear
        // followed by a set within one cycle yields no call.
        return !entity.isHangarLeftUiDisabled && entity.hasHangarLeftUiDisabledRemovedListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The shared buffer is refilled for each entity and iterated as a copy.
            _listenerBuffer.AddRange(e.hangarLeftUiDisabledRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnHangarLeftUiDisabledRemoved(e);
            }
        }
    }
}
