/*
 * Keeps IChestHangarStateListener objects in a list component with whole-list accessors and
 * single-listener helpers. The helpers edit the attached list in place and then call Replace, so
 * the list object is carried into a new component and Entitas reports the change on this index;
 * the first add creates the component through Replace.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when the component is absent.
    /// </summary>
    public ChestHangarStateListenerComponent chestHangarStateListener => (ChestHangarStateListenerComponent) GetComponent(MetaComponentsLookup.ChestHangarStateListener);
    public bool hasChestHangarStateListener => HasComponent(MetaComponentsLookup.ChestHangarStateListener);

    public void AddChestHangarStateListener(List<IChestHangarStateListener> newValue) {
        var index = MetaComponentsLookup.ChestHangarStateListener;
        var component = (ChestHangarStateListenerComponent)CreateComponent(index, typeof(ChestHangarStateListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceChestHangarStateListener(List<IChestHangarStateListener> newValue) {
        var index = MetaComponentsLookup.ChestHangarStateListener;
                var component = (ChestHangarStateListenerComponent) CreateComponent(index, typeof(ChestHangarStateListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChestHangarStateListener() {
        RemoveComponent(MetaComponentsLookup.ChestHangarStateListener);
    }

    /// <summary>
    /// Starts an empty list when no component is attached yet.
    /// </summary>
    public void AddChestHangarStateListener(IChestHangarStateListener value) {
        var listeners = hasChestHangarStateListener
            ? chestHangarStateListener.value
            : new List<IChestHangarStateListener>();
        listeners.Add(value);
        // Replace instead of Add, since Add fails once the component exists; duplicate listeners
        // are kept.
        ReplaceChestHangarStateListener(listeners);
    }

    /// <summary>
    /// Precondition: the component is attached, because the list is read directly.
    /// </summary>
    public void RemoveChestHangarStateListener(IChestHangarStateListener value, bool removeComponentWhenEmpty = true) {
        var listeners = chestHangarStateListener.value;
        // Removes the first match only; an absent listener is ignored.
        listeners.Remove(value);
        // Example: [A, B] minus A gives [B] and replaces; minus B next gives [] and the component
        // is removed unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveChestHangarStateListener();
        } else {
            ReplaceChestHangarStateListener(listeners);
        }
    }
}
