/*
 * Stores one bool isSelected under the Notification index, with read, presence check, add, replace
 * and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw; check hasNotification first.
    /// </summary>
    public NotificationComponent notification => (NotificationComponent) GetComponent(MetaComponentsLookup.Notification);
    public bool hasNotification => HasComponent(MetaComponentsLookup.Notification);

    /// <summary>
    /// Throws when the component is already attached.
    /// </summary>
    public void AddNotification(bool newIsSelected) {
        var index = MetaComponentsLookup.Notification;
        var component = (NotificationComponent)CreateComponent(index, typeof(NotificationComponent));
        component.isSelected = newIsSelected;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the previous instance and
    /// raising a replaced event.
    /// </summary>
    public void ReplaceNotification(bool newIsSelected) {
        var index = MetaComponentsLookup.Notification;
                var component = (NotificationComponent) CreateComponent(index, typeof(NotificationComponent));
        component.isSelected = newIsSelected;
        ReplaceComponent(index, component);
    }

    public void RemoveNotification() {
        RemoveComponent(MetaComponentsLookup.Notification);
    }
}
