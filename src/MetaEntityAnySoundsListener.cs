/*
 * Keeps IAnySoundsListener objects in a list component with whole-list operations and
 * single-listener helpers. The helpers modify the attached list directly and then call Replace,
 * which creates the component on first use, swaps it afterwards, and reports each edit to Entitas.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Throws inside Entitas when no component is attached.
    /// </summary>
    public AnySoundsListenerComponent anySoundsListener => (AnySoundsListenerComponent) GetComponent(MetaComponentsLookup.AnySoundsListener);
    public bool hasAnySoundsListener => HasComponent(MetaComponentsLookup.AnySoundsListener);

    public void AddAnySoundsListener(List<IAnySoundsListener> newValue) {
        var index = MetaComponentsLookup.AnySoundsListener;
        var component = (AnySoundsListenerComponent)CreateComponent(index, typeof(AnySoundsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnySoundsListener(List<IAnySoundsListener> newValue) {
        var index = MetaComponentsLookup.AnySoundsListener;
                var component = (AnySoundsListenerComponent) CreateComponent(index, typeof(AnySoundsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySoundsListener() {
        RemoveComponent(MetaComponentsLookup.AnySoundsListener);
    }

    /// <summary>
    /// An empty list is started only when the component is missing.
    /// </summary>
    public void AddAnySoundsListener(IAnySoundsListener value) {
        var listeners = hasAnySoundsListener
            ? anySoundsListener.value
            : new List<IAnySoundsListener>();
        listeners.Add(value);
        // Replace works on both the first and later calls; duplicates are not filtered out.
        ReplaceAnySoundsListener(listeners);
    }

    /// <summary>
    /// Needs the component attached, since the list is read unconditionally.
    /// </summary>
    public void RemoveAnySoundsListener(IAnySoundsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anySoundsListener.value;
        // A listener not in the list is ignored.
        listeners.Remove(value);
        // Zero remaining listeners removes the component by default; with the flag false the empty
        // list is kept.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnySoundsListener();
        } else {
            ReplaceAnySoundsListener(listeners);
        }
    }
}
