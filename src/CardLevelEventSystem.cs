/// <summary>
/// Reports a card entity's Level value to that card's own listeners each time Level is added in the
/// card context. Cards missing the component or a listener component by Execute time are ignored.
/// </summary>
public sealed class CardLevelEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardLevelListener> _listenerBuffer;

    public CardLevelEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardLevelListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Added(CardMatcher.Level)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return entity.hasLevel && entity.hasCardLevelListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            // Taken once per card at Execute time, so all its listeners get the same current
            // value.
            var component = e.level;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevel(e, component.value);
            }
        }
    }
}
