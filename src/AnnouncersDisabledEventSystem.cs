/*
 * Notifies the listeners stored on a UA entity itself when that entity gains the
 * AnnouncersDisabled flag. The collector from GetTrigger gathers the flagged entities, Filter
 * rechecks them at run time, and Execute calls each listener held by the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnnouncersDisabledEventSystem : ReactiveSystem<UaEntity> {
    private readonly List<IAnnouncersDisabledListener> _listenerBuffer;

    public AnnouncersDisabledEventSystem(Contexts contexts) : base(contexts.ua) {
        _listenerBuffer = new List<IAnnouncersDisabledListener>();
    }

    protected override ICollector<UaEntity> GetTrigger(IContext<UaEntity> context) {
        return context.CreateCollector(UaMatcher.AnnouncersDisabled.Added());
    }

    /// <summary>
    /// Both checks are needed. The flag may have been cleared after collection, and an entity
    /// without its own listener component has nobody to notify.
    /// </summary>
    protected override bool Filter(UaEntity entity) {
        return entity.isAnnouncersDisabled && entity.hasAnnouncersDisabledListener;
    }

    protected override void Execute(List<UaEntity> entities) {
        foreach (var e in entities) {
            // The listener list is copied first, so a listener that subscribes or unsubscribes
            // during its callback does not change the list being enumerated.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.announcersDisabledListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnAnnouncersDisabled(e);
            }
        }
    }
}
