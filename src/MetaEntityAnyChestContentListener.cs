/*
 * Keeps IAnyChestContentListener objects in a list component on the entity. Whole-list add,
 * replace and remove sit beside helpers that add or remove one listener; those helpers change the
 * attached list in place and then call Replace, which both attaches a missing component and
 * signals a change for an existing one.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading this without the component present makes Entitas throw.
    /// </summary>
    public AnyChestContentListenerComponent anyChestContentListener => (AnyChestContentListenerComponent) GetComponent(MetaComponentsLookup.AnyChestContentListener);
    public bool hasAnyChestContentListener => HasComponent(MetaComponentsLookup.AnyChestContentListener);

    public void AddAnyChestContentListener(List<IAnyChestContentListener> newValue) {
        var index = MetaComponentsLookup.AnyChestContentListener;
        var component = (AnyChestContentListenerComponent)CreateComponent(index, typeof(AnyChestContentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyChestContentListener(List<IAnyChestContentListener> newValue) {
        var index = MetaComponentsLookup.AnyChestContentListener;
                var component = (AnyChestContentListenerComponent) CreateComponent(index, typeof(AnyChestContentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyChestContentListener() {
        RemoveComponent(MetaComponentsLookup.AnyChestContentListener);
    }

    /// <summary>
    /// Uses the attached list when there is one, else starts an empty list.
    /// </summary>
    public void AddAnyChestContentListener(IAnyChestContentListener value) {
        var listeners = hasAnyChestContentListener
            ? anyChestContentListener.value
            : new List<IAnyChestContentListener>();
        listeners.Add(value);
        // Replace rather than Add, since Add would throw once the component exists; the same
        // listener added twice is kept twice.
        ReplaceAnyChestContentListener(listeners);
    }

    /// <summary>
    /// The component has to be attached before calling this, as the list is read directly.
    /// </summary>
    public void RemoveAnyChestContentListener(IAnyChestContentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyChestContentListener.value;
        // Only the first matching entry goes; a listener that is not there changes nothing.
        listeners.Remove(value);
        // Two listeners minus one leaves one and the component is replaced; removing the last
        // leaves zero and the component is removed, unless the flag is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyChestContentListener();
        } else {
            ReplaceAnyChestContentListener(listeners);
        }
    }
}
