/*
 * Tells every AnyScoreListener in the pursuit context about each entity whose Score component was
 * added, passing the score value. Listeners see only additions caught by the trigger, and the
 * value comes from the component the entity holds when Execute reaches it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyScoreEventSystem : ReactiveSystem<PursuitEntity>
{
    private readonly IGroup<PursuitEntity> _listeners;
    private readonly List<PursuitEntity> _entityBuffer;
    private readonly List<IAnyScoreListener> _listenerBuffer;

    public AnyScoreEventSystem(Contexts contexts) : base(contexts.pursuit)
    {
        _listeners = contexts.pursuit.GetGroup(PursuitMatcher.AnyScoreListener);
        _entityBuffer = new List<PursuitEntity>();
        _listenerBuffer = new List<IAnyScoreListener>();
    }

    protected override ICollector<PursuitEntity> GetTrigger(IContext<PursuitEntity> context)
    {
        return context.CreateCollector(PursuitMatcher.Score.Added());
    }

    protected override bool Filter(PursuitEntity entity)
    {
        return entity.hasScore;
    }

    protected override void Execute(List<PursuitEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.score;
            // With no listener entities the inner loops do nothing and the collected entities
            // produce no calls; with three scored entities and one listener, that listener is
            // called three times.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyScoreListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyScore(e, component.value);
                }
            }
        }
    }
}
