/// <summary>
/// Reports a card entity's Quantity to its listeners whenever the component is added, passing value
/// and maxValue separately. The collector gathers cards, Filter confirms both components, and
/// Execute notifies.
/// </summary>
public sealed class CardQuantityEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardQuantityListener> _listenerBuffer;

    public CardQuantityEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardQuantityListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.Quantity)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.hasQuantity && entity.hasCardQuantityListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            // Read once per card at Execute time, so every listener of that card receives the same
            // pair of numbers.
            var component = e.quantity;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardQuantityListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnQuantity(e, component.value, component.maxValue);
            }
        }
    }
}
