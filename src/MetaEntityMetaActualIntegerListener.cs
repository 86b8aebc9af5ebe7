/*
 * Keeps IMetaActualIntegerListener objects in a list component with whole-list accessors and
 * helpers that add or remove one listener. The helpers edit the attached list directly and then
 * call Replace, so the same list instance is placed in a new component and Entitas raises a
 * replaced event for this index; the first add creates the component through Replace.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public MetaActualIntegerListenerComponent metaActualIntegerListener => (MetaActualIntegerListenerComponent) GetComponent(MetaComponentsLookup.MetaActualIntegerListener);
    public bool hasMetaActualIntegerListener => HasComponent(MetaComponentsLookup.MetaActualIntegerListener);

    public void AddMetaActualIntegerListener(List<IMetaActualIntegerListener> newValue) {
        var index = MetaComponentsLookup.MetaActualIntegerListener;
        var component = (MetaActualIntegerListenerComponent)CreateComponent(index, typeof(MetaActualIntegerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaActualIntegerListener(List<IMetaActualIntegerListener> newValue) {
        var index = MetaComponentsLookup.MetaActualIntegerListener;
                var component = (MetaActualIntegerListenerComponent) CreateComponent(index, typeof(MetaActualIntegerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaActualIntegerListener() {
        RemoveComponent(MetaComponentsLookup.MetaActualIntegerListener);
    }

    /// <summary>
    /// Reads the attached list or, if none, creates an empty one.
    /// </summary>
    public void AddMetaActualIntegerListener(IMetaActualIntegerListener value) {
        var listeners = hasMetaActualIntegerListener
            ? metaActualIntegerListener.value
            : new List<IMetaActualIntegerListener>();
        listeners.Add(value);
        // Replace instead of Add, because Add throws once the component is attached; the same
        // listener added twice is listed twice.
        ReplaceMetaActualIntegerListener(listeners);
    }

    /// <summary>
    /// Precondition: the component exists, as its list is read directly.
    /// </summary>
    public void RemoveMetaActualIntegerListener(IMetaActualIntegerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaActualIntegerListener.value;
        // List.Remove removes one occurrence at most and ignores absent listeners.
        listeners.Remove(value);
        // When the last listener goes the component is removed by default; with
        // removeComponentWhenEmpty false the empty list is kept attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaActualIntegerListener();
        } else {
            ReplaceMetaActualIntegerListener(listeners);
        }
    }
}
