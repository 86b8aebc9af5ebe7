/*
 * Publishes Shell additions in the shell context: each collected entity that still has a Shell
 * component is reported, with the component's shell field, to every listener on every
 * AnyShellListener entity. Execute reuses its two buffers across calls.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyShellEventSystem : ReactiveSystem<ShellEntity>
{
    private readonly IGroup<ShellEntity> _listeners;
    private readonly List<ShellEntity> _entityBuffer;
    private readonly List<IAnyShellListener> _listenerBuffer;

    public AnyShellEventSystem(Contexts contexts) : base(contexts.shell)
    {
        _listeners = contexts.shell.GetGroup(ShellMatcher.AnyShellListener);
        _entityBuffer = new List<ShellEntity>();
        _listenerBuffer = new List<IAnyShellListener>();
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        return context.CreateCollector(ShellMatcher.Shell.Added());
    }

    protected override bool Filter(ShellEntity entity)
    {
        return entity.hasShell;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        foreach (var e in entities)
        {
            // Fetched once per entity, so all listeners below receive the field from one component
            // instance.
            var component = e.shell;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Cleared per listener entity so lists from different subscribers never mix.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShellListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyShell(e, component.shell);
                }
            }
        }
    }
}
