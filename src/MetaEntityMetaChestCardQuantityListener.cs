/*
 * Keeps IMetaChestCardQuantityListener objects in a list component, offering whole-list add,
 * replace and remove plus helpers for one listener. The helpers mutate the attached list and then
 * call Replace; the same list object moves into a newly created component, and Replace is what
 * makes Entitas see the edit. Replace also attaches the component when it is missing, which is why
 * the add helper needs no presence branch of its own.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while the component is absent.
    /// </summary>
    public MetaChestCardQuantityListenerComponent metaChestCardQuantityListener => (MetaChestCardQuantityListenerComponent) GetComponent(MetaComponentsLookup.MetaChestCardQuantityListener);
    public bool hasMetaChestCardQuantityListener => HasComponent(MetaComponentsLookup.MetaChestCardQuantityListener);

    public void AddMetaChestCardQuantityListener(List<IMetaChestCardQuantityListener> newValue) {
        var index = MetaComponentsLookup.MetaChestCardQuantityListener;
        var component = (MetaChestCardQuantityListenerComponent)CreateComponent(index, typeof(MetaChestCardQuantityListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMetaChestCardQuantityListener(List<IMetaChestCardQuantityListener> newValue) {
        var index = MetaComponentsLookup.MetaChestCardQuantityListener;
                var component = (MetaChestCardQuantityListenerComponent) CreateComponent(index, typeof(MetaChestCardQuantityListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMetaChestCardQuantityListener() {
        RemoveComponent(MetaComponentsLookup.MetaChestCardQuantityListener);
    }

    /// <summary>
    /// Reads the current list if a component exists, otherwise starts an empty list.
    /// </summary>
    public void AddMetaChestCardQuantityListener(IMetaChestCardQuantityListener value) {
        var listeners = hasMetaChestCardQuantityListener
            ? metaChestCardQuantityListener.value
            : new List<IMetaChestCardQuantityListener>();
        listeners.Add(value);
        // Replace rather than Add, since Add would throw on an existing component; duplicate
        // listeners are kept.
        ReplaceMetaChestCardQuantityListener(listeners);
    }

    /// <summary>
    /// Requires the component to be present, because the list is fetched without a check.
    /// </summary>
    public void RemoveMetaChestCardQuantityListener(IMetaChestCardQuantityListener value, bool removeComponentWhenEmpty = true) {
        var listeners = metaChestCardQuantityListener.value;
        // An absent listener leaves the list unchanged; only one occurrence is removed.
        listeners.Remove(value);
        // Example: [A, B] minus A leaves [B] and replaces; then minus B leaves [] and the
        // component is removed unless removeComponentWhenEmpty is false.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMetaChestCardQuantityListener();
        } else {
            ReplaceMetaChestCardQuantityListener(listeners);
        }
    }
}
