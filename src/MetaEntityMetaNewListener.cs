/*
 * Stores IMetaNewListener objects in a list component, with whole-list accessors and
 * single-listener helpers. Each helper mutates the attached list and then calls Replace, so the
 * same list moves into a new component and Entitas records a replacement for this index.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read with no component attached.
    /// </summary>
    public MetaNewListenerComponent metaNewListener => (MetaNewListenerComponent) GetComponent(MetaComponentsLookup.MetaNewListener);
    public bool hasMetaNewListener => HasComponent(MetaComponentsLookup.MetaNewListener);

    public void AddMetaNewListener(List<IMetaNewListener> newValue) {
        var index = MetaComponentsLookup.MetaNewListener;
        var component = (MetaNewListenerComponent)CreateComponent(index, typeof(MetaNewListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaNewListener(List<IMetaNewListener> newValue) {
        var index = MetaComponentsLookup.MetaNewListener;
                var component = (MetaNewListenerComponent) CreateComponent(index, typeof(MetaNewListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaNewListener() {
        RemoveComponent(MetaComponentsLookup.MetaNewListener);
    }

    /// <summary>
    /// Uses the existing list, or a new empty one when none is attached.
    /// </summary>
    public void AddMetaNewListener(IMetaNewListener value) {
        var listeners = hasMetaNewListener
            ? metaNewListener.value
            : new List<IMetaNewListener>();
        listeners.Add(value);
        // Replace covers both first and later adds; a listener added twice is listed twice.
        ReplaceMetaNewListener(listeners);
    }

    /// <summary>
    /// Precondition: the component exists, as the list is read directly.
    /// </summary>
    public void RemoveMetaNewListener(IMetaNewListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaNewListener.value;
        // A listener not in the list is ignored.
        listeners.Remove(value);
        // Zero listeners left removes the component by default; with the flag false the empty list
        // is kept.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaNewListener();
        } else {
            ReplaceMetaNewListener(listeners);
        }
    }
}
