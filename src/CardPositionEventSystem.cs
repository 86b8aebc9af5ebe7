/// <summary>
/// Publishes a card entity's Position value to the listeners on that card each time Position is
/// added. Execute works through the filtered cards one by one and calls OnPosition on every
/// listener.
/// </summary>
public sealed class CardPositionEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardPositionListener> _listenerBuffer;

    public CardPositionEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardPositionListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.Position)
        );
    }

    protected override bool Filter(CardEntity entity) {
        // Rechecked here because the trigger only records that Position was added, not that it or
        // a listener is still there.
        return entity.hasPosition && entity.hasCardPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
