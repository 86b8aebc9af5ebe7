/*
 * Keeps IAnyGemsListener objects in a list component, offering whole-list add, replace and remove
 * plus single-listener helpers. Those helpers edit the attached list directly and then call
 * Replace, which reports the change for this index and carries the same list into the new
 * component.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas without the component; check first.
    /// </summary>
    public AnyGemsListenerComponent anyGemsListener => (AnyGemsListenerComponent) GetComponent(MetaComponentsLookup.AnyGemsListener);
    public bool hasAnyGemsListener => HasComponent(MetaComponentsLookup.AnyGemsListener);

    public void AddAnyGemsListener(List<IAnyGemsListener> newValue) {
        var index = MetaComponentsLookup.AnyGemsListener;
        var component = (AnyGemsListenerComponent)CreateComponent(index, typeof(AnyGemsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyGemsListener(List<IAnyGemsListener> newValue) {
        var index = MetaComponentsLookup.AnyGemsListener;
                var component = (AnyGemsListenerComponent) CreateComponent(index, typeof(AnyGemsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyGemsListener() {
        RemoveComponent(MetaComponentsLookup.AnyGemsListener);
    }

    /// <summary>
    /// With no component yet, a new empty list is used.
    /// </summary>
    public void AddAnyGemsListener(IAnyGemsListener value) {
        var listeners = hasAnyGemsListener
            ? anyGemsListener.value
            : new List<IAnyGemsListener>();
        listeners.Add(value);
        // Replace adds the missing component or swaps the existing one; the same listener may be
        // listed twice.
        ReplaceAnyGemsListener(listeners);
    }

    /// <summary>
    /// The component must be attached, since its list is read directly.
    /// </summary>
    public void RemoveAnyGemsListener(IAnyGemsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyGemsListener.value;
        // A listener that is not present leaves the list as it was.
        listeners.Remove(value);
        // Reaching zero listeners removes the component by default; with the flag false the empty
        // list stays.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyGemsListener();
        } else {
            ReplaceAnyGemsListener(listeners);
        }
    }
}
