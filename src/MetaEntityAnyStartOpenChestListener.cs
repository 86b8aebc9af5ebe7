/*
 * Stores a list of IAnyStartOpenChestListener objects in a component, with whole-list accessors
 * and helpers that add or remove one listener. Each helper edits the attached list and then calls
 * Replace, so the same list object moves into a newly created component and Entitas reports a
 * replacement on this index; on the first add the component does not exist yet and Replace
 * attaches it.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AnyStartOpenChestListenerComponent anyStartOpenChestListener => (AnyStartOpenChestListenerComponent) GetComponent(MetaComponentsLookup.AnyStartOpenChestListener);
    public bool hasAnyStartOpenChestListener => HasComponent(MetaComponentsLookup.AnyStartOpenChestListener);

    public void AddAnyStartOpenChestListener(List<IAnyStartOpenChestListener> newValue) {
        var index = MetaComponentsLookup.AnyStartOpenChestListener;
        var component = (AnyStartOpenChestListenerComponent)CreateComponent(index, typeof(AnyStartOpenChestListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyStartOpenChestListener(List<IAnyStartOpenChestListener> newValue) {
        var index = MetaComponentsLookup.AnyStartOpenChestListener;
                var component = (AnyStartOpenChestListenerComponent) CreateComponent(index, typeof(AnyStartOpenChestListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyStartOpenChestListener() {
        RemoveComponent(MetaComponentsLookup.AnyStartOpenChestListener);
    }

    /// <summary>
    /// Reads the attached list if there is one, otherwise creates an empty list.
    /// </summary>
    public void AddAnyStartOpenChestListener(IAnyStartOpenChestListener value) {
        var listeners = hasAnyStartOpenChestListener
            ? anyStartOpenChestListener.value
            : new List<IAnyStartOpenChestListener>();
        listeners.Add(value);
        // Replace rather than Add, because Add would throw once the component exists; the same
        // listener can be listed twice.
        ReplaceAnyStartOpenChestListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is attached, as the list is read directly.
    /// </summary>
    public void RemoveAnyStartOpenChestListener(IAnyStartOpenChestListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyStartOpenChestListener.value;
        // Removes one occurrence at most; absent listeners change nothing.
        listeners.Remove(value);
        // For example a single listener removed leaves zero, so the component is removed unless
        // removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyStartOpenChestListener();
        } else {
            ReplaceAnyStartOpenChestListener(listeners);
        }
    }
}
