/*
 * Reacts to the Dark flag being removed from a UiEntity and calls the entity's removal listeners
 * with it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DarkRemovedEventSystem : ReactiveSystem<UiEntity>
{
    private readonly List<IDarkRemovedListener> _listenerBuffer;

    public DarkRemovedEventSystem(Contexts contexts) : base(contexts.ui)
    {
        _listenerBuffer = new List<IDarkRemovedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.Dark.Removed());
    }

    protected override bool Filter(UiEntity entity)
    {
        // Ignores entities whose flag is set again before execution or that carry no
        // removal-listener component.
        return !entity.isDark && entity.hasDarkRemovedListener;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            // Iterated as a copy so callbacks can edit the original list without disturbing the
            // loop.
            _listenerBuffer.AddRange(e.darkRemovedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnDarkRemoved(e);
            }
        }
    }
}
