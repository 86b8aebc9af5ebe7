/*
 * Forwards the sounds component's isSelected flag to every any-sounds listener when a meta entity
 * gains sounds. Collected entities are checked again by Filter. Each survivor is then reported to
 * every listener on every entity in the listener group, one changed entity at a time.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnySoundsEventSystem : ReactiveSystem<MetaEntity> {

    readonly IGroup<MetaEntity> _listeners;
    /// <summary>
    /// Reused on every pass by GetEntities, so fetching the listener entities allocates no new
    /// array.
    /// </summary>
    readonly List<MetaEntity> _entityBuffer;
    readonly List<IAnySoundsListener> _listenerBuffer;

    public AnySoundsEventSystem(Contexts contexts) : base(contexts.meta) {
        _listeners = contexts.meta.GetGroup(MetaMatcher.AnySoundsListener);
        _entityBuffer = new List<MetaEntity>();
        _listenerBuffer = new List<IAnySoundsListener>();
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
        return context.CreateCollector(MetaMatcher.Sounds.Added());
    }

    protected override bool Filter(MetaEntity entity) {
        return entity.hasSounds;
    }

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var e in entities) {
            // Read at Execute time, so listeners get the flag's current value, which may differ
            // from the value it had when the add was recorded.
            var component = e.sounds;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anySoundsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnySounds(e, component.isSelected);
                }
            }
        }
    }
}
