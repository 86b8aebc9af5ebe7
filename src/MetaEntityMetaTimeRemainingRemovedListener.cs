/*
 * Stores IMetaTimeRemainingRemovedListener objects in a list component, with whole-list accessors
 * and single-listener helpers. Each helper changes the attached list in place and then calls
 * Replace, so the list object is carried into a newly created component and Entitas raises a
 * replaced event on this index. Replace also attaches the component when it is missing, which lets
 * the add helper serve the first listener and later ones alike.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when the component is absent; check
    /// hasMetaTimeRemainingRemovedListener first.
    /// </summary>
    public MetaTimeRemainingRemovedListenerComponent metaTimeRemainingRemovedListener => (MetaTimeRemainingRemovedListenerComponent) GetComponent(MetaComponentsLookup.MetaTimeRemainingRemovedListener);
    public bool hasMetaTimeRemainingRemovedListener => HasComponent(MetaComponentsLookup.MetaTimeRemainingRemovedListener);

    public void AddMetaTimeRemainingRemovedListener(List<IMetaTimeRemainingRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaTimeRemainingRemovedListener;
        var component = (MetaTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(MetaTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaTimeRemainingRemovedListener(List<IMetaTimeRemainingRemovedListener> newValue) {
        var index = MetaComponentsLookup.MetaTimeRemainingRemovedListener;
                var component = (MetaTimeRemainingRemovedListenerComponent) CreateComponent(index, typeof(MetaTimeRemainingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaTimeRemainingRemovedListener() {
        RemoveComponent(MetaComponentsLookup.MetaTimeRemainingRemovedListener);
    }

    /// <summary>
    /// With no component attached, an empty list is started here.
    /// </summary>
    public void AddMetaTimeRemainingRemovedListener(IMetaTimeRemainingRemovedListener value) {
        var listeners = hasMetaTimeRemainingRemovedListener
            ? metaTimeRemainingRemovedListener.value
            : new List<IMetaTimeRemainingRemovedListener>();
        listeners.Add(value);
        // Replace adds or swaps the component as needed; the same listener is not checked for and
        // may be listed twice.
        ReplaceMetaTimeRemainingRemovedListener(listeners);
    }

    /// <summary>
    /// The component has to be attached before calling this, since its list is read without a
    /// presence check.
    /// </summary>
    public void RemoveMetaTimeRemainingRemovedListener(IMetaTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaTimeRemainingRemovedListener.value;
        // Removes the first equal entry only; a listener that is not present leaves the list
        // unchanged.
        listeners.Remove(value);
        // Example: one listener removed leaves zero, so the component is removed by default; with
        // removeComponentWhenEmpty false it is replaced holding an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaTimeRemainingRemovedListener();
        } else {
            ReplaceMetaTimeRemainingRemovedListener(listeners);
        }
    }
}
