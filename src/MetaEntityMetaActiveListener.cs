/*
 * Keeps IMetaActiveListener objects in a list component with whole-list accessors and
 * single-listener helpers. The helpers change the attached list in place and then call Replace, so
 * the list object moves into a newly created component and Entitas reports a replacement for this
 * index.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public MetaActiveListenerComponent metaActiveListener => (MetaActiveListenerComponent) GetComponent(MetaComponentsLookup.MetaActiveListener);
    public bool hasMetaActiveListener => HasComponent(MetaComponentsLookup.MetaActiveListener);

    public void AddMetaActiveListener(List<IMetaActiveListener> newValue) {
        var index = MetaComponentsLookup.MetaActiveListener;
        var component = (MetaActiveListenerComponent)CreateComponent(index, typeof(MetaActiveListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaActiveListener(List<IMetaActiveListener> newValue) {
        var index = MetaComponentsLookup.MetaActiveListener;
                var component = (MetaActiveListenerComponent) CreateComponent(index, typeof(MetaActiveListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaActiveListener() {
        RemoveComponent(MetaComponentsLookup.MetaActiveListener);
    }

    /// <summary>
    /// Uses the attached list if present, else starts an empty one.
    /// </summary>
    public void AddMetaActiveListener(IMetaActiveListener value) {
        var listeners = hasMetaActiveListener
            ? metaActiveListener.value
            : new List<IMetaActiveListener>();
        listeners.Add(value);
        // Replace adds the component on first use and swaps it after; the same listener may appear
        // twice.
        ReplaceMetaActiveListener(listeners);
    }

    /// <summary>
    /// Requires the component to be attached, since its list is read unconditionally.
    /// </summary>
    public void RemoveMetaActiveListener(IMetaActiveListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaActiveListener.value;
        // Removes only the first matching entry.
        listeners.Remove(value);
        // Example: [A] minus A empties the list, so the component is removed unless
        // removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaActiveListener();
        } else {
            ReplaceMetaActiveListener(listeners);
        }
    }
}
