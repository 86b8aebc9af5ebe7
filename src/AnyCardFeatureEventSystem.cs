/*
 * For card entities, every CardFeature addition is passed to all listeners in the
 * AnyCardFeatureListener group. Both the feature's info and its handler are forwarded, so
 * listeners get the full component payload. Entity and listener buffers are reused across runs.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCardFeatureEventSystem : ReactiveSystem<CardEntity> {
    private readonly IGroup<CardEntity> _listeners;
    private readonly List<CardEntity> _entityBuffer;
    private readonly List<IAnyCardFeatureListener> _listenerBuffer;

    public AnyCardFeatureEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyCardFeatureListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyCardFeatureListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.CardFeature.Added());
    }

    protected override bool Filter(CardEntity entity) {
        // Only entities that still hold CardFeature when Execute runs are kept, so the component
        // access below has data.
        return entity.hasCardFeature;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            // Fetched once per entity, so info and handler come from the same component for every
            // listener.
            var component = e.cardFeature;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCardFeatureListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCardFeature(e, component.info, component.handler);
                }
            }
        }
    }
}
