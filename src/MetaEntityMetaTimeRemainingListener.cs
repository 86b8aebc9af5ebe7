/*
 * Keeps IMetaTimeRemainingListener objects in a list component, with whole-list add, replace and
 * remove plus helpers that add or remove one listener. The helpers mutate the attached list and
 * then call Replace, so the same list instance ends up in a newly created component and Entitas
 * reports the replacement; on the first add no component exists and Replace attaches it.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading this without the component makes Entitas throw.
    /// </summary>
    public MetaTimeRemainingListenerComponent metaTimeRemainingListener => (MetaTimeRemainingListenerComponent) GetComponent(MetaComponentsLookup.MetaTimeRemainingListener);
    public bool hasMetaTimeRemainingListener => HasComponent(MetaComponentsLookup.MetaTimeRemainingListener);

    public void AddMetaTimeRemainingListener(List<IMetaTimeRemainingListener> newValue) {
        var index = MetaComponentsLookup.MetaTimeRemainingListener;
        var component = (MetaTimeRemainingListenerComponent)CreateComponent(index, typeof(MetaTimeRemainingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaTimeRemainingListener(List<IMetaTimeRemainingListener> newValue) {
        var index = MetaComponentsLookup.MetaTimeRemainingListener;
                var component = (MetaTimeRemainingListenerComponent) CreateComponent(index, typeof(MetaTimeRemainingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaTimeRemainingListener() {
        RemoveComponent(MetaComponentsLookup.MetaTimeRemainingListener);
    }

    /// <summary>
    /// Uses the attached list when present, otherwise a new empty list.
    /// </summary>
    public void AddMetaTimeRemainingListener(IMetaTimeRemainingListener value) {
        var listeners = hasMetaTimeRemainingListener
            ? metaTimeRemainingListener.value
            : new List<IMetaTimeRemainingListener>();
        listeners.Add(value);
        // Replace rather than Add, since Add would throw on an existing component; adding the same
        // listener twice gives two entries.
        ReplaceMetaTimeRemainingListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is attached, because the list is read directly.
    /// </summary>
    public void RemoveMetaTimeRemainingListener(IMetaTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaTimeRemainingListener.value;
        // Absent listeners are ignored; only the first match goes.
        listeners.Remove(value);
        // Example: [A, B] minus B leaves [A] and replaces; minus A then leaves [] and the
        // component is removed unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaTimeRemainingListener();
        } else {
            ReplaceMetaTimeRemainingListener(listeners);
        }
    }
}
