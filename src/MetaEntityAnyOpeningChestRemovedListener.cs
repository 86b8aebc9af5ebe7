/*
 * Holds a list of IAnyOpeningChestRemovedListener objects as a component, with whole-list add,
 * replace and remove plus helpers for one listener. Adding or removing a single listener edits the
 * attached list in place and then calls Replace, so the list instance is handed to the new
 * component and Entitas raises a replaced event for this index. The list helpers are the only
 * calls here that choose between Replace and Remove on their own.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AnyOpeningChestRemovedListenerComponent anyOpeningChestRemovedListener => (AnyOpeningChestRemovedListenerComponent) GetComponent(MetaComponentsLookup.AnyOpeningChestRemovedListener);
    public bool hasAnyOpeningChestRemovedListener => HasComponent(MetaComponentsLookup.AnyOpeningChestRemovedListener);

    public void AddAnyOpeningChestRemovedListener(List<IAnyOpeningChestRemovedListener> newValue) {
        var index = MetaComponentsLookup.AnyOpeningChestRemovedListener;
        var component = (AnyOpeningChestRemovedListenerComponent)CreateComponent(index, typeof(AnyOpeningChestRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyOpeningChestRemovedListener(List<IAnyOpeningChestRemovedListener> newValue) {
        var index = MetaComponentsLookup.AnyOpeningChestRemovedListener;
                var component = (AnyOpeningChestRemovedListenerComponent) CreateComponent(index, typeof(AnyOpeningChestRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyOpeningChestRemovedListener() {
        RemoveComponent(MetaComponentsLookup.AnyOpeningChestRemovedListener);
    }

    /// <summary>
    /// When no component is attached a fresh empty list is used.
    /// </summary>
    public void AddAnyOpeningChestRemovedListener(IAnyOpeningChestRemovedListener value) {
        var listeners = hasAnyOpeningChestRemovedListener
            ? anyOpeningChestRemovedListener.value
            : new List<IAnyOpeningChestRemovedListener>();
        listeners.Add(value);
        // Replace adds the component if missing and swaps it otherwise, so one call serves both
        // cases; a listener added twice is listed twice.
        ReplaceAnyOpeningChestRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component; reading it while absent throws inside Entitas.
    /// </summary>
    public void RemoveAnyOpeningChestRemovedListener(IAnyOpeningChestRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyOpeningChestRemovedListener.value;
        // Removes only the first matching listener.
        listeners.Remove(value);
        // Example: [A, B] minus A keeps [B] and replaces; then minus B empties the list and
        // removes the component unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyOpeningChestRemovedListener();
        } else {
            ReplaceAnyOpeningChestRemovedListener(listeners);
        }
    }
}
