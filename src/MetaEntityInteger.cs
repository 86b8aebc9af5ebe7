/*
 * Holds one int under the Integer index, with read, presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read without the component; check hasInteger first.
    /// </summary>
    public IntegerComponent integer => (IntegerComponent) GetComponent(MetaComponentsLookup.Integer);
    public bool hasInteger => HasComponent(MetaComponentsLookup.Integer);

    /// <summary>
    /// Throws if an Integer component is already attached.
    /// </summary>
    public void AddInteger(int newValue) {
        var index = MetaComponentsLookup.Integer;
        var component = (IntegerComponent)CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, pooling the previous instance and
    /// raising a replaced event.
    /// </summary>
    public void ReplaceInteger(int newValue) {
        var index = MetaComponentsLookup.Integer;
                var component = (IntegerComponent) CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInteger() {
        RemoveComponent(MetaComponentsLookup.Integer);
    }
}
