/*
 * Keeps IAnyVibrationListener objects in a list component, offering whole-list add, replace and
 * remove and helpers for single listeners. The helpers mutate the attached list in place and then
 * call Replace, which attaches a missing component or swaps an existing one and makes Entitas
 * report the change.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read with no component attached.
    /// </summary>
    public AnyVibrationListenerComponent anyVibrationListener => (AnyVibrationListenerComponent) GetComponent(MetaComponentsLookup.AnyVibrationListener);
    public bool hasAnyVibrationListener => HasComponent(MetaComponentsLookup.AnyVibrationListener);

    public void AddAnyVibrationListener(List<IAnyVibrationListener> newValue) {
        var index = MetaComponentsLookup.AnyVibrationListener;
        var component = (AnyVibrationListenerComponent)CreateComponent(index, typeof(AnyVibrationListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyVibrationListener(List<IAnyVibrationListener> newValue) {
        var index = MetaComponentsLookup.AnyVibrationListener;
                var component = (AnyVibrationListenerComponent) CreateComponent(index, typeof(AnyVibrationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyVibrationListener() {
        RemoveComponent(MetaComponentsLookup.AnyVibrationListener);
    }

    /// <summary>
    /// An empty list is created only when the entity has no component.
    /// </summary>
    public void AddAnyVibrationListener(IAnyVibrationListener value) {
        var listeners = hasAnyVibrationListener
            ? anyVibrationListener.value
            : new List<IAnyVibrationListener>();
        listeners.Add(value);
        // One Replace call handles both the first and later listeners; duplicates stay in the
        // list.
        ReplaceAnyVibrationListener(listeners);
    }

    /// <summary>
    /// The component must be present, because its list is read without checking.
    /// </summary>
    public void RemoveAnyVibrationListener(IAnyVibrationListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyVibrationListener.value;
        // Only the first equal entry is removed.
        listeners.Remove(value);
        // Example: [A] minus A leaves [], so the component is removed unless the flag is false, in
        // which case the empty list is kept.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyVibrationListener();
        } else {
            ReplaceAnyVibrationListener(listeners);
        }
    }
}
