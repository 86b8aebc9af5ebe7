/*
 * Stores IMetaDestroyedListener objects as a list component with whole-list accessors and
 * single-listener helpers. The helpers change the attached list in place and then call Replace, so
 * the list object goes into a new component and Entitas reports a replacement on this index; a
 * missing component is created by the first add.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when the component is absent.
    /// </summary>
    public MetaDestroyedListenerComponent metaDestroyedListener => (MetaDestroyedListenerComponent) GetComponent(MetaComponentsLookup.MetaDestroyedListener);
    public bool hasMetaDestroyedListener => HasComponent(MetaComponentsLookup.MetaDestroyedListener);

    public void AddMetaDestroyedListener(List<IMetaDestroyedListener> newValue) {
        var index = MetaComponentsLookup.MetaDestroyedListener;
        var component = (MetaDestroyedListenerComponent)CreateComponent(index, typeof(MetaDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaDestroyedListener(List<IMetaDestroyedListener> newValue) {
        var index = MetaComponentsLookup.MetaDestroyedListener;
                var component = (MetaDestroyedListenerComponent) CreateComponent(index, typeof(MetaDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaDestroyedListener() {
        RemoveComponent(MetaComponentsLookup.MetaDestroyedListener);
    }

    /// <summary>
    /// An empty list is created only when nothing is attached.
    /// </summary>
    public void AddMetaDestroyedListener(IMetaDestroyedListener value) {
        var listeners = hasMetaDestroyedListener
            ? metaDestroyedListener.value
            : new List<IMetaDestroyedListener>();
        listeners.Add(value);
        // Replace works for the first and for later listeners; the same listener can be added
        // twice.
        ReplaceMetaDestroyedListener(listeners);
    }

    /// <summary>
    /// The component must be attached, since its list is read directly.
    /// </summary>
    public void RemoveMetaDestroyedListener(IMetaDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaDestroyedListener.value;
        // Removes one occurrence at most.
        listeners.Remove(value);
        // An emptied list removes the component by default; with the flag false the empty list
        // stays attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaDestroyedListener();
        } else {
            ReplaceMetaDestroyedListener(listeners);
        }
    }
}
