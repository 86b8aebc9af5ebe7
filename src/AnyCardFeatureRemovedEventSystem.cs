/*
 * Announces the removal of CardFeature from any card entity to every listener of the
 * AnyCardFeatureRemovedListener group. Only the entity is passed, because the component's info and
 * handler no longer exist when Execute runs.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyCardFeatureRemovedEventSystem : ReactiveSystem<CardEntity> {
    private readonly IGroup<CardEntity> _listeners;
    private readonly List<CardEntity> _entityBuffer;
    private readonly List<IAnyCardFeatureRemovedListener> _listenerBuffer;

    public AnyCardFeatureRemovedEventSystem(Contexts contexts) : base(contexts.card) {
        _listeners = contexts.card.GetGroup(CardMatcher.AnyCardFeatureRemovedListener);
        _entityBuffer = new List<CardEntity>();
        _listenerBuffer = new List<IAnyCardFeatureRemovedListener>();
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context) {
        return context.CreateCollector(CardMatcher.CardFeature.Removed());
    }

    protected override bool Filter(CardEntity entity) {
        // If the feature was added back before this run, the entity is filtered out and no removed
        // call is made.
        return !entity.hasCardFeature;
    }

    protected override void Execute(List<CardEntity> entities) {
        foreach (var e in entities) {
            // Each changed entity takes a fresh group snapshot, so listener entities created
            // during earlier callbacks in this run are included.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCardFeatureRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCardFeatureRemoved(e);
                }
            }
        }
    }
}
