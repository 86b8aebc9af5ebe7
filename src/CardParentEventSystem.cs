/// <summary>
/// Forwards a card entity's Parent component to that card's listeners whenever Parent is added,
/// passing the parent value and the worldPositionStays flag as two arguments to OnParent.
/// </summary>
public sealed class CardParentEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardParentListener> _listenerBuffer;

    public CardParentEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardParentListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.Parent)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.hasParent && entity.hasCardParentListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            var component = e.parent;
            _listenerBuffer.Clear();
            // The copy lets a listener change the card's listener list during OnParent without
            // disturbing this loop; such changes apply from the next run.
            _listenerBuffer.AddRange(e.cardParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
