/*
 * Holds an IView reference under the View index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read while no view is attached.
    /// </summary>
    public ViewComponent view => (ViewComponent) GetComponent(MetaComponentsLookup.View);
    public bool hasView => HasComponent(MetaComponentsLookup.View);

    /// <summary>
    /// Throws when a View component already exists.
    /// </summary>
    public void AddView(IView newValue) {
        var index = MetaComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, returning the old instance to the
    /// pool.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = MetaComponentsLookup.View;
                var component = (ViewComponent) CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(MetaComponentsLookup.View);
    }
}
