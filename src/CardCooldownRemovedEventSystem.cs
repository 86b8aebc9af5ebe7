/// <summary>
/// Tells a card entity's removed-listeners that its CardCooldown component has gone. The collector
/// watches for removal in the card context, and Execute calls OnCardCooldownRemoved with just the
/// entity.
/// </summary>
public sealed class CardCooldownRemovedEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardCooldownRemovedListener> _listenerBuffer;

    public CardCooldownRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardCooldownRemovedListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CardMatcher.CardCooldown)
        );
    }

    protected override bool Filter(CardEntity entity) {
        // Requiring the component to be absent skips any card that regained a cooldown before this
        // system ran; cards without a removed-listener component are skipped too.
        return !entity.hasCardCooldown && entity.hasCardCooldownRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardCooldownRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnCardCooldownRemoved(e);
            }
        }
    }
}
