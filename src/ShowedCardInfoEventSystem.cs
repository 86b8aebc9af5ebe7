/*
 * Calls the listeners on a card entity when that card gains the ShowedCardInfo flag. The flag
 * carries no data, so listeners receive only the entity. Filter drops cards that lost the flag or
 * their listener component before the run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShowedCardInfoEventSystem : ReactiveSystem<CardEntity> {

    readonly List<IShowedCardInfoListener> _listenerBuffer;

    public ShowedCardInfoEventSystem(Contexts contexts) : base(contexts.card) {
        _listenerBuffer = new List<IShowedCardInfoListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.ShowedCardInfo.Added());
    }

    protected override bool Filter(CardEntity entity) {
        return entity.isShowedCardInfo && entity.hasShowedCardInfoListener;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.showedCardInfoListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnShowedCardInfo(e);
            }
        }
    }
}
