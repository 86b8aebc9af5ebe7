/*
 * Stores a list of IAnyMusicListener objects as a component on the entity, with whole-list
 * accessors and helpers for one listener. The helpers mutate the attached list and then call
 * Replace, so Entitas treats each edit as a replacement while the list instance itself is carried
 * over.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AnyMusicListenerComponent anyMusicListener => (AnyMusicListenerComponent) GetComponent(MetaComponentsLookup.AnyMusicListener);
    public bool hasAnyMusicListener => HasComponent(MetaComponentsLookup.AnyMusicListener);

    public void AddAnyMusicListener(List<IAnyMusicListener> newValue) {
        var index = MetaComponentsLookup.AnyMusicListener;
        var component = (AnyMusicListenerComponent)CreateComponent(index, typeof(AnyMusicListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyMusicListener(List<IAnyMusicListener> newValue) {
        var index = MetaComponentsLookup.AnyMusicListener;
                var component = (AnyMusicListenerComponent) CreateComponent(index, typeof(AnyMusicListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMusicListener() {
        RemoveComponent(MetaComponentsLookup.AnyMusicListener);
    }

    /// <summary>
    /// Reads the current list if a component exists, otherwise begins an empty one.
    /// </summary>
    public void AddAnyMusicListener(IAnyMusicListener value) {
        var listeners = hasAnyMusicListener
            ? anyMusicListener.value
            : new List<IAnyMusicListener>();
        listeners.Add(value);
        // Replace handles both the first listener, by adding the component, and later ones, by
        // swapping it; duplicates are not checked.
        ReplaceAnyMusicListener(listeners);
    }

    /// <summary>
    /// Assumes the component exists, because the list is fetched unconditionally.
    /// </summary>
    public void RemoveAnyMusicListener(IAnyMusicListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyMusicListener.value;
        // Removes only the first matching entry; a missing listener is a no-op on the list.
        listeners.Remove(value);
        // Example: [A, B] minus B leaves [A] and replaces; then minus A leaves [] and the
        // component is removed unless the flag is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyMusicListener();
        } else {
            ReplaceAnyMusicListener(listeners);
        }
    }
}
