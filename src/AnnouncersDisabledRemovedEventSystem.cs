/*
 * Counterpart of the added-event system for the same flag. When AnnouncersDisabled is removed from
 * a UA entity, the listeners that entity holds in its separate removed-listener component are
 * called.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnnouncersDisabledRemovedEventSystem : ReactiveSystem<UaEntity> {
    private readonly List<IAnnouncersDisabledRemovedListener> _listenerBuffer;

    public AnnouncersDisabledRemovedEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IAnnouncersDisabledRemovedListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.AnnouncersDisabled.Removed());
    }

    protected override bool Filter(UaEntity entity) {
        // The flag must still be absent when this runs. An entity whose flag was removed and then
        // set again before this system executes gets no removed call.
        return !entity.isAnnouncersDisabled && entity.hasAnnouncersDisabledRemovedListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.announcersDisabledRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnAnnouncersDisabledRemoved(e);
            }
        }
    }
}
