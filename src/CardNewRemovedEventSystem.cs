/// <summary>
/// Tells a card entity's removed-listeners that its New flag was taken off. The collector reacts to
/// removal, and Filter requires the flag to still be off, so a card flagged New again before
/// Execute is skipped.
/// </summary>
public sealed class CardNewRemovedEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardNewRemovedListener> _listenerBuffer;

    public CardNewRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardNewRemovedListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CardMatcher.New)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return !entity.isNew && entity.hasCardNewRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardNewRemovedListener.value);
            // Each listener receives only the entity, since a flag carries no value.
            foreach (var listener in _listenerBuffer) {
                listener.OnNewRemoved(e);
            }
        }
    }
}
