/*
 * Holds a list of IAnyChestStateListener objects in a component, with whole-list operations and
 * single-listener helpers. Adding or removing one listener mutates the attached list and then
 * calls Replace, so the list instance passes into the newly created component and Entitas raises
 * its replaced event for this index.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Valid only while hasAnyChestStateListener is true.
    /// </summary>
    public AnyChestStateListenerComponent anyChestStateListener => (AnyChestStateListenerComponent) GetComponent(MetaComponentsLookup.AnyChestStateListener);
    public bool hasAnyChestStateListener => HasComponent(MetaComponentsLookup.AnyChestStateListener);

    public void AddAnyChestStateListener(List<IAnyChestStateListener> newValue) {
        var index = MetaComponentsLookup.AnyChestStateListener;
        var component = (AnyChestStateListenerComponent)CreateComponent(index, typeof(AnyChestStateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyChestStateListener(List<IAnyChestStateListener> newValue) {
        var index = MetaComponentsLookup.AnyChestStateListener;
                var component = (AnyChestStateListenerComponent) CreateComponent(index, typeof(AnyChestStateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyChestStateListener() {
        RemoveComponent(MetaComponentsLookup.AnyChestStateListener);
    }

    /// <summary>
    /// A fresh list is built only when no component is attached.
    /// </summary>
    public void AddAnyChestStateListener(IAnyChestStateListener value) {
        var listeners = hasAnyChestStateListener
            ? anyChestStateListener.value
            : new List<IAnyChestStateListener>();
        listeners.Add(value);
        // Replace adds the component on first use and swaps it afterwards, so this one call covers
        // both cases; duplicates are allowed.
        ReplaceAnyChestStateListener(listeners);
    }

    /// <summary>
    /// Calling this with no component attached fails, because the list is read unconditionally.
    /// </summary>
    public void RemoveAnyChestStateListener(IAnyChestStateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyChestStateListener.value;
        // A listener not in the list is ignored by List.Remove.
        listeners.Remove(value);
        // An emptied list removes the whole component by default; pass false to keep it attached
        // with zero listeners.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyChestStateListener();
        } else {
            ReplaceAnyChestStateListener(listeners);
        }
    }
}
