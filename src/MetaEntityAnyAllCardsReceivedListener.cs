/*
 * Stores a list of IAnyAllCardsReceivedListener objects as a component on the entity, with
 * whole-list accessors and one-listener helpers. The helpers edit the list that is already
 * attached and then call Replace, so the list object is shared by the previous and the new
 * component and Entitas sees each edit as a replacement of this index.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when no listener component is attached; check the has property first.
    /// </summary>
    public AnyAllCardsReceivedListenerComponent anyAllCardsReceivedListener => (AnyAllCardsReceivedListenerComponent) GetComponent(MetaComponentsLookup.AnyAllCardsReceivedListener);
    public bool hasAnyAllCardsReceivedListener => HasComponent(MetaComponentsLookup.AnyAllCardsReceivedListener);

    public void AddAnyAllCardsReceivedListener(List<IAnyAllCardsReceivedListener> newValue) {
        var index = MetaComponentsLookup.AnyAllCardsReceivedListener;
        var component = (AnyAllCardsReceivedListenerComponent)CreateComponent(index, typeof(AnyAllCardsReceivedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAllCardsReceivedListener(List<IAnyAllCardsReceivedListener> newValue) {
        var index = MetaComponentsLookup.AnyAllCardsReceivedListener;
                var component = (AnyAllCardsReceivedListenerComponent) CreateComponent(index, typeof(AnyAllCardsReceivedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllCardsReceivedListener() {
        RemoveComponent(MetaComponentsLookup.AnyAllCardsReceivedListener);
    }

    /// <summary>
    /// When nothing is attached yet, a new empty list is created instead of reading the component.
    /// </summary>
    public void AddAnyAllCardsReceivedListener(IAnyAllCardsReceivedListener value) {
        var listeners = hasAnyAllCardsReceivedListener
            ? anyAllCardsReceivedListener.value
            : new List<IAnyAllCardsReceivedListener>();
        listeners.Add(value);
        // Replace attaches the component if it is missing, so this helper works for the first
        // listener as well as later ones; duplicates are not filtered.
        ReplaceAnyAllCardsReceivedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component must exist, because its list is read unconditionally.
    /// </summary>
    public void RemoveAnyAllCardsReceivedListener(IAnyAllCardsReceivedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllCardsReceivedListener.value;
        // Removes the first equal entry only; an absent listener leaves the list unchanged.
        listeners.Remove(value);
        // Example: list [X] becomes [] after removing X, so the component is dropped; with
        // removeComponentWhenEmpty false it is replaced with the empty list instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllCardsReceivedListener();
        } else {
            ReplaceAnyAllCardsReceivedListener(listeners);
        }
    }
}
