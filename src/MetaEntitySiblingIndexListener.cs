/*
 * Keeps ISiblingIndexListener objects in a list component with whole-list accessors and helpers
 * for one listener. The helpers edit the attached list in place and then call Replace, so the same
 * list moves into a newly created component and Entitas reports a replacement for this index; the
 * first add creates the component through Replace.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public SiblingIndexListenerComponent siblingIndexListener => (SiblingIndexListenerComponent) GetComponent(MetaComponentsLookup.SiblingIndexListener);
    public bool hasSiblingIndexListener => HasComponent(MetaComponentsLookup.SiblingIndexListener);

    public void AddSiblingIndexListener(List<ISiblingIndexListener> newValue) {
        var index = MetaComponentsLookup.SiblingIndexListener;
        var component = (SiblingIndexListenerComponent)CreateComponent(index, typeof(SiblingIndexListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSiblingIndexListener(List<ISiblingIndexListener> newValue) {
        var index = MetaComponentsLookup.SiblingIndexListener;
                var component = (SiblingIndexListenerComponent) CreateComponent(index, typeof(SiblingIndexListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSiblingIndexListener() {
        RemoveComponent(MetaComponentsLookup.SiblingIndexListener);
    }

    /// <summary>
    /// Uses the attached list if present, else starts an empty list.
    /// </summary>
    public void AddSiblingIndexListener(ISiblingIndexListener value) {
        var listeners = hasSiblingIndexListener
            ? siblingIndexListener.value
            : new List<ISiblingIndexListener>();
        listeners.Add(value);
        // Replace rather than Add, because Add throws once the component exists; the same listener
        // can be listed twice.
        ReplaceSiblingIndexListener(listeners);
    }

    /// <summary>
    /// Requires the component to be attached, since its list is read unconditionally.
    /// </summary>
    public void RemoveSiblingIndexListener(ISiblingIndexListener value, bool removeComponentWhenEmpty = true) {
        var listeners = siblingIndexListener.value;
        // Removes only the first matching entry; absent listeners change nothing.
        listeners.Remove(value);
        // Example: [A, B] minus A leaves [B] and replaces; then minus B leaves [] and removes the
        // component unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSiblingIndexListener();
        } else {
            ReplaceSiblingIndexListener(listeners);
        }
    }
}
