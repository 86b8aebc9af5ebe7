/*
 * Calls a UiEntity's dark listeners when its Dark flag is set, giving each listener the entity
 * alone.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DarkEventSystem : ReactiveSystem<UiEntity>
{
    private readonly List<IDarkListener> _listenerBuffer;

    public DarkEventSystem(Contexts contexts) : base(contexts.ui)
    {
        _listenerBuffer = new List<IDarkListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context)
    {
        return context.CreateCollector(UiMatcher.Dark.Added());
    }

    protected override bool Filter(UiEntity entity)
    {
        // Rechecks the flag and the listener component because both can change between collection
        // and execution.
        return entity.isDark && entity.hasDarkListener;
    }

    protected override void Execute(List<UiEntity> entities)
    {
        foreach (var e in entities)
        {
            _listenerBuffer.Clear();
            // One buffer is reused instead of a new list per entity.
            _listenerBuffer.AddRange(e.darkListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnDark(e);
            }
        }
    }
}
