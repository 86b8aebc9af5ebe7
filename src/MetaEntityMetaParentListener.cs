/*
 * Stores IMetaParentListener objects as a list component with whole-list accessors and
 * single-listener helpers. The helpers edit the attached list in place and then call Replace, so
 * the list object passes to a new component and Entitas raises a replaced event for this index;
 * the first add creates the component.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while no component is attached.
    /// </summary>
    public MetaParentListenerComponent metaParentListener => (MetaParentListenerComponent) GetComponent(MetaComponentsLookup.MetaParentListener);
    public bool hasMetaParentListener => HasComponent(MetaComponentsLookup.MetaParentListener);

    public void AddMetaParentListener(List<IMetaParentListener> newValue) {
        var index = MetaComponentsLookup.MetaParentListener;
        var component = (MetaParentListenerComponent)CreateComponent(index, typeof(MetaParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaParentListener(List<IMetaParentListener> newValue) {
        var index = MetaComponentsLookup.MetaParentListener;
                var component = (MetaParentListenerComponent) CreateComponent(index, typeof(MetaParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaParentListener() {
        RemoveComponent(MetaComponentsLookup.MetaParentListener);
    }

    /// <summary>
    /// Reads the attached list, or starts empty if there is none.
    /// </summary>
    public void AddMetaParentListener(IMetaParentListener value) {
        var listeners = hasMetaParentListener
            ? metaParentListener.value
            : new List<IMetaParentListener>();
        listeners.Add(value);
        // A single Replace call handles both the first and later listeners; duplicates are kept.
        ReplaceMetaParentListener(listeners);
    }

    /// <summary>
    /// Requires the component, because its list is read unconditionally.
    /// </summary>
    public void RemoveMetaParentListener(IMetaParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaParentListener.value;
        // One occurrence at most is removed.
        listeners.Remove(value);
        // Example: [A] minus A leaves zero listeners, so the component is removed unless
        // removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaParentListener();
        } else {
            ReplaceMetaParentListener(listeners);
        }
    }
}
