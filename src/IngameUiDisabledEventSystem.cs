/*
 * Calls OnIngameUiDisabled on a Ua entity's own listeners when the IngameUiDisabled flag is added
 * to it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class IngameUiDisabledEventSystem : ReactiveSystem<UaEntity> {

    readonly List<IIngameUiDisabledListener> _listenerBuffer;

    public IngameUiDisabledEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IIngameUiDisabledListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.IngameUiDisabled.Added());
    }

    protected override bool Filter(UaEntity entity) {
        // Checked again at execution, since the flag may have been cleared after collection.
        return entity.isIngameUiDisabled && entity.hasIngameUiDisabledListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Iterating a copy lets a listener unsubscribe in its callback.
            _listenerBuffer.AddRange(e.ingameUiDisabledListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnIngameUiDisabled(e);
            }
        }
    }
}
