/// <summary>
/// Calls OnNew on a card entity's listeners when the New flag is added to it. Filter keeps only
/// cards that are still flagged New and hold a listener component at Execute time.
/// </summary>
public sealed class CardNewEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardNewListener> _listenerBuffer;

    public CardNewEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardNewListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.New)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.isNew && entity.hasCardNewListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            // Clearing the reused buffer keeps the previous card's listeners from being called for
            // this one.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardNewListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnNew(e);
            }
        }
    }
}
