/*
 * Sends the value of an emitter's newly added Position component to the position listeners on that
 * same emitter.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmitterPositionEventSystem : ReactiveSystem<EmitterEntity>
{
    private readonly List<IEmitterPositionListener> _listenerBuffer;

    public EmitterPositionEventSystem(Contexts contexts) : base(contexts.emitter)
    {
        _listenerBuffer = new List<IEmitterPositionListener>();
    }

    protected override ICollector<EmitterEntity> GetTrigger(IContext<EmitterEntity> context)
    {
        return context.CreateCollector(EmitterMatcher.Position.Added());
    }

    protected override bool Filter(EmitterEntity entity)
    {
        // The change is collected when Position is added but handled later, so this check drops
        // emitters whose Position or listener component has since gone.
        return entity.hasPosition && entity.hasEmitterPositionListener;
    }

    protected override void Execute(List<EmitterEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.position;
            _listenerBuffer.Clear();
            // Listeners are copied so a callback that edits the emitter's listener list leaves
            // this loop untouched.
            _listenerBuffer.AddRange(e.emitterPositionListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
