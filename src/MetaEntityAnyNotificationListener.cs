/*
 * Keeps IAnyNotificationListener objects in a list component with whole-list operations and
 * helpers that add or remove a single listener. Each helper mutates the attached list in place and
 * then calls Replace, so the same list ends up in the new component and Entitas raises a replaced
 * event for this index; a missing component is created on the first add.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AnyNotificationListenerComponent anyNotificationListener => (AnyNotificationListenerComponent) GetComponent(MetaComponentsLookup.AnyNotificationListener);
    public bool hasAnyNotificationListener => HasComponent(MetaComponentsLookup.AnyNotificationListener);

    public void AddAnyNotificationListener(List<IAnyNotificationListener> newValue) {
        var index = MetaComponentsLookup.AnyNotificationListener;
        var component = (AnyNotificationListenerComponent)CreateComponent(index, typeof(AnyNotificationListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyNotificationListener(List<IAnyNotificationListener> newValue) {
        var index = MetaComponentsLookup.AnyNotificationListener;
                var component = (AnyNotificationListenerComponent) CreateComponent(index, typeof(AnyNotificationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyNotificationListener() {
        RemoveComponent(MetaComponentsLookup.AnyNotificationListener);
    }

    /// <summary>
    /// If the entity has no component yet, an empty list is created here.
    /// </summary>
    public void AddAnyNotificationListener(IAnyNotificationListener value) {
        var listeners = hasAnyNotificationListener
            ? anyNotificationListener.value
            : new List<IAnyNotificationListener>();
        listeners.Add(value);
        // Replace instead of Add because Add throws once the component is attached; adding the
        // same listener again gives a second entry.
        ReplaceAnyNotificationListener(listeners);
    }

    /// <summary>
    /// Only valid when the component is present; the list is read without a presence check.
    /// </summary>
    public void RemoveAnyNotificationListener(IAnyNotificationListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyNotificationListener.value;
        // List.Remove takes out one occurrence at most.
        listeners.Remove(value);
        // A list left empty removes the component when removeComponentWhenEmpty is true; otherwise
        // the empty list is kept and replaced.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyNotificationListener();
        } else {
            ReplaceAnyNotificationListener(listeners);
        }
    }
}
