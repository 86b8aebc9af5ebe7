/*
 * Keeps IMetaNewRemovedListener objects in a list component, with whole-list add, replace and
 * remove and helpers for a single listener. The helpers change the attached list in place and then
 * call Replace, which attaches the component on the first add, swaps it on later calls, and makes
 * Entitas report each change while the list object stays the same.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when the component is absent; check first.
    /// </summary>
    public MetaNewRemovedListenerComponent metaNewRemovedListener => (MetaNewRemovedListenerComponent) GetComponent(MetaComponentsLookup.MetaNewRemovedListener);
    public bool hasMetaNewRemovedListener => HasComponent(MetaComponentsLookup.MetaNewRemovedListener);

    public void AddMetaNewRemovedListener(List<IMetaNewRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaNewRemovedListener;
        var component = (MetaNewRemovedListenerComponent)CreateComponent(index, typeof(MetaNewRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaNewRemovedListener(List<IMetaNewRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaNewRemovedListener;
                var component = (MetaNewRemovedListenerComponent) CreateComponent(index, typeof(MetaNewRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaNewRemovedListener() {
        RemoveComponent(MetaComponentsLookup.MetaNewRemovedListener);
    }

    /// <summary>
    /// An empty list is created when no component is attached.
    /// </summary>
    public void AddMetaNewRemovedListener(IMetaNewRemovedListener value) {
        var listeners = hasMetaNewRemovedListener
            ? metaNewRemovedListener.value
            : new List<IMetaNewRemovedListener>();
        listeners.Add(value);
        // Replace instead of Add, because Add throws once the component exists; duplicates are
        // allowed.
        ReplaceMetaNewRemovedListener(listeners);
    }

    /// <summary>
    /// The component must be attached, since the list is read without a check.
    /// </summary>
    public void RemoveMetaNewRemovedListener(IMetaNewRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaNewRemovedListener.value;
        // Removes only the first match; absent listeners change nothing.
        listeners.Remove(value);
        // Example: [A, B] minus A leaves [B] and replaces; minus B then empties it and removes the
        // component unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaNewRemovedListener();
        } else {
            ReplaceMetaNewRemovedListener(listeners);
        }
    }
}
