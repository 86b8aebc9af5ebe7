/*
 * Hands an emitter's parent listeners both fields of its newly added Parent component, the value
 * and the worldPositionStays flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmitterParentEventSystem : ReactiveSystem<EmitterEntity>
{
    private readonly List<IEmitterParentListener> _listenerBuffer;

    public EmitterParentEventSystem(Contexts contexts) : base(contexts.emitter)
    {
        _listenerBuffer = new List<IEmitterParentListener>();
    }

    protected override ICollector<EmitterEntity> GetTrigger(IContext<EmitterEntity> context)
    {
        return context.CreateCollector(EmitterMatcher.Parent.Added());
    }

    protected override bool Filter(EmitterEntity entity)
    {
        // Emitters that lost Parent or have no parent listener by execution time are skipped.
        return entity.hasParent && entity.hasEmitterParentListener;
    }

    protected override void Execute(List<EmitterEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.emitterParentListener.value);
            foreach (var listener in _listenerBuffer)
            {
                // Both fields come from the component reference read once above this loop.
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
