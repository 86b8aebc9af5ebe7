/// <summary>
/// Calls OnLevelRemoved on a card entity's listeners after its Level component is removed. The
/// collector reacts to removal, and Filter requires that Level is still absent when Execute runs.
/// </summary>
public sealed class CardLevelRemovedEventSystem : Entitas.ReactiveSystem<CardEntity> {

    readonly System.Collections.Generic.List<ICardLevelRemovedListener> _listenerBuffer;

    public CardLevelRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new System.Collections.Generic.List<ICardLevelRemovedListener>();
    }

    protected override Entitas.ICollector<CardEntity> GetTrigger(Entitas.IContext<CardEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(
            context, Entitas.TriggerOnEventMatcherExtension.Removed(CardMatcher.Level)
        );
    }

    protected override bool Filter(CardEntity entity) {
        return !entity.hasLevel && entity.hasCardLevelRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<CardEntity> entities) {
        foreach (var e in entities) {
            // The buffer is reused across entities and runs, so it is emptied before each copy.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.cardLevelRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnLevelRemoved(e);
            }
        }
    }
}
