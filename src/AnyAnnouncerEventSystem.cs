/*
 * For UI entities, every newly added Announcer component is sent, with its type, to all listeners
 * of the AnyAnnouncerListener group. Collected entities are processed in collector order. For each
 * one, every listener entity's list is copied and then called in turn.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyAnnouncerEventSystem : ReactiveSystem<UiEntity> {
    private readonly IGroup<UiEntity> _listeners;
    private readonly List<UiEntity> _entityBuffer;
    private readonly List<IAnyAnnouncerListener> _listenerBuffer;

    public AnyAnnouncerEventSystem(Contexts contexts) : base(contexts.ui) {
        _listeners = contexts.ui.GetGroup(UiMatcher.AnyAnnouncerListener);
        _entityBuffer = new List<UiEntity>();
        _listenerBuffer = new List<IAnyAnnouncerListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.Announcer.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Drops entities whose Announcer was removed again between collection and execution.
        return entity.hasAnnouncer;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            // Taken before the listener loops, so all listeners for this entity see the same
            // component instance.
            var component = e.announcer;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAnnouncerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAnnouncer(e, component.type);
                }
            }
        }
    }
}
