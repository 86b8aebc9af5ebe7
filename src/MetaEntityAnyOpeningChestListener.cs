/*
 * Stores IAnyOpeningChestListener objects in a list component, with whole-list accessors and
 * single-listener helpers. The helpers change the attached list and then call Replace; because the
 * list object moves into the new component, the edit is visible to anything holding that list
 * before Replace runs, and Replace is what reports the change to Entitas.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AnyOpeningChestListenerComponent anyOpeningChestListener => (AnyOpeningChestListenerComponent) GetComponent(MetaComponentsLookup.AnyOpeningChestListener);
    public bool hasAnyOpeningChestListener => HasComponent(MetaComponentsLookup.AnyOpeningChestListener);

    public void AddAnyOpeningChestListener(List<IAnyOpeningChestListener> newValue) {
        var index = MetaComponentsLookup.AnyOpeningChestListener;
        var component = (AnyOpeningChestListenerComponent)CreateComponent(index, typeof(AnyOpeningChestListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyOpeningChestListener(List<IAnyOpeningChestListener> newValue) {
        var index = MetaComponentsLookup.AnyOpeningChestListener;
                var component = (AnyOpeningChestListenerComponent) CreateComponent(index, typeof(AnyOpeningChestListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyOpeningChestListener() {
        RemoveComponent(MetaComponentsLookup.AnyOpeningChestListener);
    }

    /// <summary>
    /// Uses the existing list when attached, otherwise starts empty.
    /// </summary>
    public void AddAnyOpeningChestListener(IAnyOpeningChestListener value) {
        var listeners = hasAnyOpeningChestListener
            ? anyOpeningChestListener.value
            : new List<IAnyOpeningChestListener>();
        listeners.Add(value);
        // Replace covers both the first listener and later ones; duplicates are kept.
        ReplaceAnyOpeningChestListener(listeners);
    }

    /// <summary>
    /// The component must already exist, since its list is read directly.
    /// </summary>
    public void RemoveAnyOpeningChestListener(IAnyOpeningChestListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyOpeningChestListener.value;
        // An absent listener leaves the list unchanged.
        listeners.Remove(value);
        // Example: one listener removed gives zero, so the component is dropped by default; with
        // the flag false it stays with an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyOpeningChestListener();
        } else {
            ReplaceAnyOpeningChestListener(listeners);
        }
    }
}
