/*
 * Stores IMetaActiveRemovedListener objects as a list component, with whole-list add, replace and
 * remove plus helpers for one listener. Each helper mutates the attached list and then calls
 * Replace, which creates the component on the first add, swaps it on later calls, and makes
 * Entitas report the change; the list object is the same before and after.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public MetaActiveRemovedListenerComponent metaActiveRemovedListener => (MetaActiveRemovedListenerComponent) GetComponent(MetaComponentsLookup.MetaActiveRemovedListener);
    public bool hasMetaActiveRemovedListener => HasComponent(MetaComponentsLookup.MetaActiveRemovedListener);

    public void AddMetaActiveRemovedListener(List<IMetaActiveRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaActiveRemovedListener;
        var component = (MetaActiveRemovedListenerComponent)CreateComponent(index, typeof(MetaActiveRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaActiveRemovedListener(List<IMetaActiveRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaActiveRemovedListener;
                var component = (MetaActiveRemovedListenerComponent) CreateComponent(index, typeof(MetaActiveRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaActiveRemovedListener() {
        RemoveComponent(MetaComponentsLookup.MetaActiveRemovedListener);
    }

    /// <summary>
    /// When no component is attached a fresh empty list is used.
    /// </summary>
    public void AddMetaActiveRemovedListener(IMetaActiveRemovedListener value) {
        var listeners = hasMetaActiveRemovedListener
            ? metaActiveRemovedListener.value
            : new List<IMetaActiveRemovedListener>();
        listeners.Add(value);
        // Replace, not Add, so the call works whether or not the component exists; duplicates are
        // kept.
        ReplaceMetaActiveRemovedListener(listeners);
    }

    /// <summary>
    /// The component must be present, because the list is read without a check.
    /// </summary>
    public void RemoveMetaActiveRemovedListener(IMetaActiveRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaActiveRemovedListener.value;
        // A listener not in the list is ignored; only the first match is removed.
        listeners.Remove(value);
        // Example: [A, B] minus B leaves [A] and replaces; then minus A leaves [] and the
        // component is removed unless the flag is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaActiveRemovedListener();
        } else {
            ReplaceMetaActiveRemovedListener(listeners);
        }
    }
}
