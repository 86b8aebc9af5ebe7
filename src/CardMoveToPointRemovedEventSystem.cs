/// <summary>
/// Notifies a card's removed-listeners when its CardMoveToPoint component is removed, passing only
/// the entity. Cards that got the component back before Execute fail Filter and are skipped.
/// </summary>
public sealed class CardMoveToPointRemovedEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardMoveToPointRemovedListener> _listenerBuffer;

    public CardMoveToPointRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardMoveToPointRemovedListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CardMatcher.CardMoveToPoint)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return !entity.hasCardMoveToPoint && entity.hasCardMoveToPointRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied into the buffer so one can remove itself from the card's list
            // during OnCardMoveToPointRemoved without breaking the loop.
            _listenerBuffer.AddRange(e.cardMoveToPointRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCardMoveToPointRemoved(e);
            }
        }
    }
}
