/*
 * Notifies a Ua entity's own listeners when the HangarLeftUiDisabled flag is added to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HangarLeftUiDisabledEventSystem : ReactiveSystem<UaEntity> {

    readonly List<IHangarLeftUiDisabledListener> _listenerBuffer;

    public HangarLeftUiDisabledEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IHangarLeftUiDisabledListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.HangarLeftUiDisabled.Added());
    }

    protected override bool Filter(UaEntity entity) {
        // Requires the flag to still be set and a listener component to be present. Otherwise the
        // collected entity is dropped without a call.
        return entity.isHangarLeftUiDisabled && entity.hasHangarLeftUiDisabledListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying lets a listener unsubscribe mid-loop.
            _listenerBuffer.AddRange(e.hangarLeftUiDisabledListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnHangarLeftUiDisabled(e);
            }
        }
    }
}
