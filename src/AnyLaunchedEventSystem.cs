/*
 * Notifies AnyLaunchedListener subscribers in the slot context whenever a slot entity gains the
 * Launched flag, passing only the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyLaunchedEventSystem : ReactiveSystem<SlotEntity> {
    private readonly IGroup<SlotEntity> _listeners;
    private readonly List<SlotEntity> _entityBuffer;
    private readonly List<IAnyLaunchedListener> _listenerBuffer;

    public AnyLaunchedEventSystem(Contexts contexts) : base(contexts.slot) {
        _listeners = contexts.slot.GetGroup(SlotMatcher.AnyLaunchedListener);
        _entityBuffer = new List<SlotEntity>();
        _listenerBuffer = new List<IAnyLaunchedListener>();
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Launched.Added());
    }

    /// <summary>
    /// Drops entities whose Launched flag was cleared between collection and this run, so listeners
    /// only hear about slots that are still launched.
    /// </summary>
    protected override bool Filter(SlotEntity entity) {
        return entity.isLaunched;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Each pass starts from an empty buffer; without the clear, the listeners of
                // earlier listener entities would be called again.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLaunchedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLaunched(e);
                }
            }
        }
    }
}
