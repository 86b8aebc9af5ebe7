/*
 * Keeps IMetaIntegerListener objects in a list component with whole-list operations and helpers
 * for one listener. The helpers edit the attached list directly and then call Replace, which
 * attaches a missing component, swaps an existing one, and reports each edit to Entitas; the same
 * list instance is kept throughout.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading this without the component makes Entitas throw.
    /// </summary>
    public MetaIntegerListenerComponent metaIntegerListener => (MetaIntegerListenerComponent) GetComponent(MetaComponentsLookup.MetaIntegerListener);
    public bool hasMetaIntegerListener => HasComponent(MetaComponentsLookup.MetaIntegerListener);

    public void AddMetaIntegerListener(List<IMetaIntegerListener> newValue) {
        var index = MetaComponentsLookup.MetaIntegerListener;
        var component = (MetaIntegerListenerComponent)CreateComponent(index, typeof(MetaIntegerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaIntegerListener(List<IMetaIntegerListener> newValue) {
        var index = MetaComponentsLookup.MetaIntegerListener;
                var component = (MetaIntegerListenerComponent) CreateComponent(index, typeof(MetaIntegerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaIntegerListener() {
        RemoveComponent(MetaComponentsLookup.MetaIntegerListener);
    }

    /// <summary>
    /// Starts with an empty list if the entity has no component yet.
    /// </summary>
    public void AddMetaIntegerListener(IMetaIntegerListener value) {
        var listeners = hasMetaIntegerListener
            ? metaIntegerListener.value
            : new List<IMetaIntegerListener>();
        listeners.Add(value);
        // Replace, not Add, so the first call attaches the component and later calls swap it;
        // duplicates stay.
        ReplaceMetaIntegerListener(listeners);
    }

    /// <summary>
    /// Assumes the component is attached, since the list is read unconditionally.
    /// </summary>
    public void RemoveMetaIntegerListener(IMetaIntegerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaIntegerListener.value;
        // Only the first equal entry is removed.
        listeners.Remove(value);
        // Example: [A] minus A leaves [], removing the component unless removeComponentWhenEmpty
        // is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaIntegerListener();
        } else {
            ReplaceMetaIntegerListener(listeners);
        }
    }
}
