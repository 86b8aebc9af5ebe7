/*
 * Notifies an ability entity's removal listeners once its ElementBlink component is removed,
 * giving them the entity only.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ElementBlinkRemovedEventSystem : ReactiveSystem<AbilityEntity>
{
    private readonly List<IElementBlinkRemovedListener> _listenerBuffer;

    public ElementBlinkRemovedEventSystem(Contexts contexts) : base(contexts.ability)
    {
        _listenerBuffer = new List<IElementBlinkRemovedListener>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.ElementBlink.Removed());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // If ElementBlink was added back before this ran, the removal is not reported.
        return !entity.hasElementBlink && entity.hasElementBlinkRemovedListener;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            // The copied list keeps callbacks that subscribe or unsubscribe from altering the
            // loop.
            _listenerBuffer.AddRange(e.elementBlinkRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnElementBlinkRemoved(e);
            }
        }
    }
}
