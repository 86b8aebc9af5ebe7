/// <summary>
/// Calls OnCardShowFast on a card entity's listeners when the CardShowFast flag is added; a flag
/// has no value, so listeners get only the entity.
/// </summary>
public sealed class CardShowFastEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardShowFastListener> _listenerBuffer;

    public CardShowFastEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardShowFastListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.CardShowFast)
        );
    }

    protected override bool Filter(CardEntity entity) {
        // Cards that lost the flag or have no listener component by Execute time are dropped here.
        return entity.isCardShowFast && entity.hasCardShowFastListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying into the shared, reused buffer keeps the loop stable if a listener edits the
            // list.
            _listenerBuffer.AddRange(e.cardShowFastListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCardShowFast(e);
            }
        }
    }
}
