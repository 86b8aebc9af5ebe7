/*
 * Holds a UiEntity reference in the handler field under the UiHandler index, with read, presence
 * check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws when this is read without the component.
    /// </summary>
    public UiHandlerComponent uiHandler => (UiHandlerComponent) GetComponent(MetaComponentsLookup.UiHandler);
    public bool hasUiHandler => HasComponent(MetaComponentsLookup.UiHandler);

    /// <summary>
    /// Throws if a UiHandler component is already attached.
    /// </summary>
    public void AddUiHandler(UiEntity newHandler) {
        var index = MetaComponentsLookup.UiHandler;
        var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, pooling the old instance.
    /// </summary>
    public void ReplaceUiHandler(UiEntity newHandler) {
        var index = MetaComponentsLookup.UiHandler;
                var component = (UiHandlerComponent) CreateComponent(index, typeof(UiHandlerComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveUiHandler() {
        RemoveComponent(MetaComponentsLookup.UiHandler);
    }
}
