/*
 * Stores IAnyCoinsListener objects as a list component with whole-list accessors and one-listener
 * helpers. The helpers change the existing list in place and call Replace afterwards, so the same
 * list instance moves into the new component and the change is reported to Entitas.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public AnyCoinsListenerComponent anyCoinsListener => (AnyCoinsListenerComponent) GetComponent(MetaComponentsLookup.AnyCoinsListener);
    public bool hasAnyCoinsListener => HasComponent(MetaComponentsLookup.AnyCoinsListener);

    public void AddAnyCoinsListener(List<IAnyCoinsListener> newValue) {
        var index = MetaComponentsLookup.AnyCoinsListener;
        var component = (AnyCoinsListenerComponent)CreateComponent(index, typeof(AnyCoinsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCoinsListener(List<IAnyCoinsListener> newValue) {
        var index = MetaComponentsLookup.AnyCoinsListener;
                var component = (AnyCoinsListenerComponent) CreateComponent(index, typeof(AnyCoinsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCoinsListener() {
        RemoveComponent(MetaComponentsLookup.AnyCoinsListener);
    }

    /// <summary>
    /// Starts from an empty list when the entity has no listener component yet.
    /// </summary>
    public void AddAnyCoinsListener(IAnyCoinsListener value) {
        var listeners = hasAnyCoinsListener
            ? anyCoinsListener.value
            : new List<IAnyCoinsListener>();
        listeners.Add(value);
        // Replace, not Add, so the component is created on the first call and swapped on later
        // ones; duplicate listeners are kept.
        ReplaceAnyCoinsListener(listeners);
    }

    /// <summary>
    /// Requires an attached component; the list is read without checking.
    /// </summary>
    public void RemoveAnyCoinsListener(IAnyCoinsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCoinsListener.value;
        // Only the first equal entry is removed.
        listeners.Remove(value);
        // For example [A] minus A gives an empty list, which removes the component unless
        // removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCoinsListener();
        } else {
            ReplaceAnyCoinsListener(listeners);
        }
    }
}
