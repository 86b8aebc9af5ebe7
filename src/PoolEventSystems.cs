/*
 * Relays component changes on ui and vibration entities to listener objects stored on those same
 * entities. Each system's collector gathers entities whose watched component was added, or, for
 * the Removed systems, removed, between runs. Filter then rechecks the entity's current state, and
 * Execute calls each listener in that entity's listener component. Each system owns one listener
 * buffer and reuses it for every entity and every run. The two TimeRemaining pairs watch
 * same-named components in separate contexts and share no state.
 */
using System.Collections.Generic;
using Entitas;

public sealed class UiParentEventSystem : ReactiveSystem<UiEntity> {

    /// <summary>
    /// Scratch copy of an entity's listeners. Looping over this copy, not the live list, lets a
    /// listener add or remove listeners during its callback without breaking the loop.
    /// </summary>
    readonly List<IUiParentListener> _listenerBuffer;

    public UiParentEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IUiParentListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Collects an entity when Parent is added. The entity waits in the collector until the
        // next Execute.
        return context.CreateCollector(UiMatcher.Parent.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Either component may have been removed after the entity was collected, so both are
        // checked again here. Entities that fail the check are skipped.
        return entity.hasParent && entity.hasUiParentListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.parent;
            // Cleared per entity, so listeners copied for the previous entity are not called
            // again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiParentListener.value);
            foreach (var listener in _listenerBuffer) {
                // Every listener of this entity gets the parent value and the worldPositionStays
                // flag from the component read once above the loop.
                listener.OnParent(e, component.value, component.worldPositionStays);
            }
        }
    }
}
public sealed class UiPositionEventSystem : ReactiveSystem<UiEntity> {

    /// <summary>
    /// Uses the same copy-then-notify pattern as the Parent system, here for Position.
    /// </summary>
    readonly List<IUiPositionListener> _listenerBuffer;

    public UiPositionEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IUiPositionListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.Position.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // An entity that lost Position, or its listener component, after being collected is
        // dropped here.
        return entity.hasPosition && entity.hasUiPositionListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            _listenerBuffer.Clear();
            // Copied before notifying, so a listener may unsubscribe itself safely mid-loop.
            _listenerBuffer.AddRange(e.uiPositionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.value);
            }
        }
    }
}
public sealed class UiQuantityEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IUiQuantityListener> _listenerBuffer;

    public UiQuantityEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IUiQuantityListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Fires for entities that gained Quantity since the last run.
        return context.CreateCollector(UiMatcher.Quantity.Added());
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasQuantity && entity.hasUiQuantityListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.quantity;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiQuantityListener.value);
            foreach (var listener in _listenerBuffer) {
                // Passes both the value and maxValue, so a listener can show, for example, 3 of 10
                // without reading the entity again.
                listener.OnQuantity(e, component.value, component.maxValue);
            }
        }
    }
}
public sealed class UiTimeRemainingEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IUiTimeRemainingListener> _listenerBuffer;

    public UiTimeRemainingEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IUiTimeRemainingListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Triggers when TimeRemaining is added to a ui entity.
        return context.CreateCollector(UiMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(UiEntity entity) {
        // Skips entities whose TimeRemaining or listener component is gone by Execute time.
        return entity.hasTimeRemaining && entity.hasUiTimeRemainingListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
public sealed class UiTimeRemainingRemovedEventSystem : ReactiveSystem<UiEntity> {

    readonly List<IUiTimeRemainingRemovedListener> _listenerBuffer;

    public UiTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new List<IUiTimeRemainingRemovedListener>();
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        // Triggers on removal of TimeRemaining rather than on its addition.
        return context.CreateCollector(UiMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(UiEntity entity) {
        // Requires TimeRemaining to be absent now, so an entity whose component was re-added
        // before this run is skipped. The entity must also carry the removed-listener component.
        return !entity.hasTimeRemaining && entity.hasUiTimeRemainingRemovedListener;
    }

    protected override void Execute(List<UiEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.uiTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                // Listeners get only the entity, because the component has no value left to pass.
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
/// <summary>
/// Vibration-context counterpart of UiTimeRemainingEventSystem, with its own listener type and
/// buffer.
/// </summary>
public sealed class VibrationTimeRemainingEventSystem : ReactiveSystem<VibrationEntity> {

    readonly List<IVibrationTimeRemainingListener> _listenerBuffer;

    public VibrationTimeRemainingEventSystem(Contexts contexts) : base(contexts.vibration) {
        _listenerBuffer = new List<IVibrationTimeRemainingListener>();
    }

    protected override ICollector<VibrationEntity> GetTrigger(IContext<VibrationEntity> context) {
        return context.CreateCollector(VibrationMatcher.TimeRemaining.Added());
    }

    protected override bool Filter(VibrationEntity entity) {
        // Same recheck as the ui version: the component and the listener must both still be
        // present.
        return entity.hasTimeRemaining && entity.hasVibrationTimeRemainingListener;
    }

    protected override void Execute(List<VibrationEntity> entities) {
        foreach (var e in entities) {
            var component = e.timeRemaining;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.vibrationTimeRemainingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimeRemaining(e, component.value);
            }
        }
    }
}
/// <summary>
/// Vibration-context counterpart of UiTimeRemainingRemovedEventSystem.
/// </summary>
public sealed class VibrationTimeRemainingRemovedEventSystem : ReactiveSystem<VibrationEntity> {

    readonly List<IVibrationTimeRemainingRemovedListener> _listenerBuffer;

    public VibrationTimeRemainingRemovedEventSystem(Contexts contexts) : base(contexts.vibration) {
        _listenerBuffer = new List<IVibrationTimeRemainingRemovedListener>();
    }

    protected override ICollector<VibrationEntity> GetTrigger(IContext<VibrationEntity> context) {
        return context.CreateCollector(VibrationMatcher.TimeRemaining.Removed());
    }

    protected override bool Filter(VibrationEntity entity) {
        // Skips an entity if TimeRemaining came back before this run or if it has no
        // removed-listener component.
        return !entity.hasTimeRemaining && entity.hasVibrationTimeRemainingRemovedListener;
    }

    protected override void Execute(List<VibrationEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.vibrationTimeRemainingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                // Called once per listener; the buffer copy keeps the loop valid if a listener
                // unsubscribes.
                listener.OnTimeRemainingRemoved(e);
            }
        }
    }
}
