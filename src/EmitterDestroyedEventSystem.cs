/*
 * Calls an emitter entity's destroyed listeners when its Destroyed flag is set; the callback
 * receives just the entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmitterDestroyedEventSystem : ReactiveSystem<EmitterEntity>
{
    private readonly List<IEmitterDestroyedListener> _listenerBuffer;

    public EmitterDestroyedEventSystem(Contexts contexts) : base(contexts.emitter)
    {
        _listenerBuffer = new List<IEmitterDestroyedListener>();
    }

    protected override ICollector<EmitterEntity> GetTrigger(IContext<EmitterEntity> context)
    {
        return context.CreateCollector(EmitterMatcher.Destroyed.Added());
    }

    protected override bool Filter(EmitterEntity entity)
    {
        // Reads the emitter-specific listener component, and rechecks the flag since it may have
        // been cleared after collection.
        return entity.isDestroyed && entity.hasEmitterDestroyedListener;
    }

    protected override void Execute(List<EmitterEntity> entities)
    {
        foreach (var e in entities)
        {
            // Cleared per entity so listeners of one emitter are not called for the next.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.emitterDestroyedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnDestroyed(e);
            }
        }
    }
}
