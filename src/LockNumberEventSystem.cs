/// <summary>
/// Passes the lock number of a card entity to that card's own listeners when a LockNumber component
/// is added to it.
/// </summary>
public sealed class LockNumberEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ILockNumberListener> _listenerBuffer;

    public LockNumberEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ILockNumberListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.LockNumber)
        );
    }

    protected override bool Filter(CardEntity entity) {
        // A card collected earlier may have dropped either component before this run; such cards
        // are skipped, not reported.
        return entity.hasLockNumber && entity.hasLockNumberListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            var component = e.lockNumber;
            // Clearing before AddRange keeps one card's listeners from leaking into the next
            // card's calls.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.lockNumberListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLockNumber(e, component.value);
            }
        }
    }
}
