/*
 * Passes the Notification component's isSelected value from meta entities to every registered
 * AnyNotificationListener as soon as the component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyNotificationEventSystem : ReactiveSystem<MetaEntity> {
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyNotificationListener> _listenerBuffer;

    public AnyNotificationEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyNotificationListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyNotificationListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Notification.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        // Keeps only entities that still carry Notification when the system runs; one whose
        // component was removed in the meantime has no value to report.
        return entity.hasNotification;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            var component = e.notification;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied, so a listener that unregisters itself or others
                // inside OnAnyNotification does not alter the loop below.
                _listenerBuffer.AddRange(listenerEntity.anyNotificationListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyNotification(e, component.isSelected);
                }
            }
        }
    }
}
