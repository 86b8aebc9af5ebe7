/*
 * Stores one string name under the Asset index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws when this is read without the component.
    /// </summary>
    public AssetComponent asset => (AssetComponent) GetComponent(MetaComponentsLookup.Asset);
    public bool hasAsset => HasComponent(MetaComponentsLookup.Asset);

    public void AddAsset(string newName) {
        var index = MetaComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, returning the old instance to the
    /// pool.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = MetaComponentsLookup.Asset;
                var component = (AssetComponent) CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    public void RemoveAsset() {
        RemoveComponent(MetaComponentsLookup.Asset);
    }
}
