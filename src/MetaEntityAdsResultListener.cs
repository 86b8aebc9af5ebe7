/*
 * Keeps a list of IAdsResultListener objects in a component, with whole-list add, replace and
 * remove plus helpers for a single listener. The single-listener helpers mutate the current list
 * in place and then call Replace, so Entitas records a change on this index; the same List object
 * moves from the old component into the new one.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    public AdsResultListenerComponent adsResultListener => (AdsResultListenerComponent) GetComponent(MetaComponentsLookup.AdsResultListener);
    public bool hasAdsResultListener => HasComponent(MetaComponentsLookup.AdsResultListener);

    public void AddAdsResultListener(List<IAdsResultListener> newValue) {
        var index = MetaComponentsLookup.AdsResultListener;
        var component = (AdsResultListenerComponent)CreateComponent(index, typeof(AdsResultListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAdsResultListener(List<IAdsResultListener> newValue) {
        var index = MetaComponentsLookup.AdsResultListener;
                var component = (AdsResultListenerComponent) CreateComponent(index, typeof(AdsResultListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdsResultListener() {
        RemoveComponent(MetaComponentsLookup.AdsResultListener);
    }

    /// <summary>
    /// A missing component gets a fresh list here.
    /// </summary>
    public void AddAdsResultListener(IAdsResultListener value) {
        var listeners = hasAdsResultListener
            ? adsResultListener.value
            : new List<IAdsResultListener>();
        listeners.Add(value);
        // Replace is used instead of Add because it also attaches the component when none exists;
        // adding the same listener twice leaves two entries.
        ReplaceAdsResultListener(listeners);
    }

    /// <summary>
    /// Requires the component to be present, since adsResultListener is read without a check.
    /// </summary>
    public void RemoveAdsResultListener(IAdsResultListener value, bool removeComponentWhenEmpty = true) {
        var listeners = adsResultListener.value;
        // List.Remove drops only the first match and does nothing if the listener is absent.
        listeners.Remove(value);
        // With listeners [A, B], removing A leaves [B] and replaces; removing B then leaves [] and
        // removes the component unless removeComponentWhenEmpty is false, in which case an empty
        // list stays attached.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAdsResultListener();
        } else {
            ReplaceAdsResultListener(listeners);
        }
    }
}
