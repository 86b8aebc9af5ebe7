/*
 * Stores IMetaAnyUiHandlerListener objects in a list component, with whole-list operations and
 * single-listener helpers. Adding or removing one listener changes the attached list in place and
 * then calls Replace, so the list object carries over to a new component and Entitas reports the
 * change; on the first add no component exists yet and Replace attaches it.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public MetaAnyUiHandlerListenerComponent metaAnyUiHandlerListener => (MetaAnyUiHandlerListenerComponent) GetComponent(MetaComponentsLookup.MetaAnyUiHandlerListener);
    public bool hasMetaAnyUiHandlerListener => HasComponent(MetaComponentsLookup.MetaAnyUiHandlerListener);

    public void AddMetaAnyUiHandlerListener(List<IMetaAnyUiHandlerListener> newValue) {
        var index = MetaComponentsLookup.MetaAnyUiHandlerListener;
        var component = (MetaAnyUiHandlerListenerComponent)CreateComponent(index, typeof(MetaAnyUiHandlerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaAnyUiHandlerListener(List<IMetaAnyUiHandlerListener> newValue) {
        var index = MetaComponentsLookup.MetaAnyUiHandlerListener;
                var component = (MetaAnyUiHandlerListenerComponent) CreateComponent(index, typeof(MetaAnyUiHandlerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaAnyUiHandlerListener() {
        RemoveComponent(MetaComponentsLookup.MetaAnyUiHandlerListener);
    }

    /// <summary>
    /// Falls back to a new empty list when no component is attached.
    /// </summary>
    public void AddMetaAnyUiHandlerListener(IMetaAnyUiHandlerListener value) {
        var listeners = hasMetaAnyUiHandlerListener
            ? metaAnyUiHandlerListener.value
            : new List<IMetaAnyUiHandlerListener>();
        listeners.Add(value);
        // One Replace call covers both the first and later listeners; duplicates are not filtered.
        ReplaceMetaAnyUiHandlerListener(listeners);
    }

    /// <summary>
    /// The component must be attached, since the list is read unconditionally.
    /// </summary>
    public void RemoveMetaAnyUiHandlerListener(IMetaAnyUiHandlerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaAnyUiHandlerListener.value;
        // Only the first matching entry is removed.
        listeners.Remove(value);
        // Example: one listener removed leaves zero, so the component is removed unless
        // removeComponentWhenEmpty is false, in which case it is replaced with the empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaAnyUiHandlerListener();
        } else {
            ReplaceMetaAnyUiHandlerListener(listeners);
        }
    }
}
