/*
 * Reports shell entities that lost their Shell component to every AnyShellRemovedListener. The
 * component is gone by the time listeners run, so only the entity is passed on.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShellRemovedEventSystem : ReactiveSystem<ShellEntity>
{
    private readonly IGroup<ShellEntity> _listeners;
    private readonly List<ShellEntity> _entityBuffer;
    private readonly List<IAnyShellRemovedListener> _listenerBuffer;

    public AnyShellRemovedEventSystem(Contexts contexts) : base(contexts.shell)
    {
        _listeners = contexts.shell.GetGroup(ShellMatcher.AnyShellRemovedListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IAnyShellRemovedListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        return context.CreateCollector(ShellMatcher.Shell.Removed());
    }

    /// <summary>
    /// Inverse of the usual check: an entity that was given a Shell again after losing it is
    /// skipped, since it no longer counts as removed.
    /// </summary>
    protected override bool Filter(ShellEntity entity)
    {
        return !entity.hasShell;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        foreach (var e in entities)
        {
            // Two removals and two listeners yield four calls, handled entity by entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShellRemovedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShellRemoved(e);
                }
            }
        }
    }
}
