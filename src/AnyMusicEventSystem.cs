/*
 * Sends the Music component's isSelected value to every AnyMusicListener in the meta context
 * whenever an entity gains that component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyMusicEventSystem : ReactiveSystem<MetaEntity> {
    private readonly IGroup<MetaEntity> _listeners;
    private readonly List<MetaEntity> _entityBuffer;
    private readonly List<IAnyMusicListener> _listenerBuffer;

    public AnyMusicEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnyMusicListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnyMusicListener>();
    }

    /// <summary>
    /// The collector records only additions of Music, so listeners are not told when it is removed.
    /// </summary>
    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Music.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.hasMusic;
    }

    protected override void Execute(List<MetaEntity> entities) {
        // The outer loop runs over changed entities and the inner loops over listener entities and
        // their listeners, so each listener is called once per changed entity.
        foreach (var e in entities) {
            var component = e.music;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyMusicListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyMusic(e, component.isSelected);
                }
            }
        }
    }
}
