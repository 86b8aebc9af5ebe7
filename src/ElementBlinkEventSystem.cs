/*
 * Passes the time field of an ability entity's newly added ElementBlink component to that entity's
 * blink listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ElementBlinkEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly List<IElementBlinkListener> _listenerBuffer;

    public ElementBlinkEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listenerBuffer = new List<IElementBlinkListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.ElementBlink.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // Filters out abilities whose ElementBlink was removed, or that have no listener
        // component, between collection and this run.
        return entity.hasElementBlink && entity.hasElementBlinkListener;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            // Read before the callbacks so every listener for this entity is given the time from
            // the same component reference.
            var component = e.elementBlink;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.elementBlinkListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnElementBlink(e, component.time);
            }
        }
    }
}
