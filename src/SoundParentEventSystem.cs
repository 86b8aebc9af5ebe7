/*
 * Passes a sound entity's newly added Parent component to that entity's parent listeners. Each
 * listener gets the parent value and the worldPositionStays flag from the same component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SoundParentEventSystem : ReactiveSystem<SoundEntity> {

    readonly List<ISoundParentListener> _listenerBuffer;

    public SoundParentEventSystem(Contexts contexts) : base(contexts.sound) {
        _listenerBuffer = new List<ISoundParentListener>();
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context) {
        return context.CreateCollector(SoundMatcher.Parent.Added());
    }

    protected override bool Filter(SoundEntity entity) {
        return entity.hasParent && entity.hasSoundParentListener;
    }

    protected override void Execute(List<SoundEntity> entities) {
        foreach (var e in entities) {
            // Filter has confirmed both the Parent and the listener components, so these reads
            // cannot miss on any entity that reaches this point.
            var component = e.parent;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.soundParentListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
