/*
 * Passes the type field of a sound entity's GroupSoundUpdate component to that entity's own
 * listeners when the component is added.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GroupSoundUpdateEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<IGroupSoundUpdateListener> _listenerBuffer;

    public GroupSoundUpdateEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<IGroupSoundUpdateListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.GroupSoundUpdate.Added());
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasGroupSoundUpdate && entity.hasGroupSoundUpdateListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            // Only the type field is forwarded. Listeners needing more must read the entity they
            // are given.
            var component = e.groupSoundUpdate;
            _listenerBuffer.Clear();
            // Copied so a listener can remove itself during OnGroupSoundUpdate.
            _listenerBuffer.AddRange(e.groupSoundUpdateListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnGroupSoundUpdate(e, component.type);
            }
        }
    }
}
