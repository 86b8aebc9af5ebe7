/// <summary>
/// Notifies the listeners stored on a card entity when the Destroyed flag is added to it. Filter
/// keeps only cards that are still flagged and still carry a listener component.
/// </summary>
public sealed class CardDestroyedEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardDestroyedListener> _listenerBuffer;

    public CardDestroyedEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardDestroyedListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.Destroyed)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.isDestroyed && entity.hasCardDestroyedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying first means a listener may unsubscribe inside OnDestroyed without disturbing
            // the loop over the rest.
            _listenerBuffer.AddRange(e.cardDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
