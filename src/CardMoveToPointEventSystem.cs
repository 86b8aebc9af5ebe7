/// <summary>
/// Sends the point of a card's CardMoveToPoint component to the listeners on that card whenever the
/// component is added. The collector gathers those cards, Filter rechecks both components, and
/// Execute calls OnCardMoveToPoint for each listener.
/// </summary>
public sealed class CardMoveToPointEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardMoveToPointListener> _listenerBuffer;

    public CardMoveToPointEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardMoveToPointListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.CardMoveToPoint)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.hasCardMoveToPoint && entity.hasCardMoveToPointListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            // Read when Execute runs, so listeners get the point held at that moment, not the one
            // from when the trigger fired.
            var component = e.cardMoveToPoint;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardMoveToPointListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCardMoveToPoint(e, component.point);
            }
        }
    }
}
