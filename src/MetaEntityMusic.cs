/*
 * Stores one bool isSelected under the Music index, with read, presence check, add, replace and
 * remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Entitas throws if this is read without the component.
    /// </summary>
    public MusicComponent music => (MusicComponent) GetComponent(MetaComponentsLookup.Music);
    public bool hasMusic => HasComponent(MetaComponentsLookup.Music);

    /// <summary>
    /// Throws when a Music component is already attached.
    /// </summary>
    public void AddMusic(bool newIsSelected) {
        var index = MetaComponentsLookup.Music;
        var component = (MusicComponent)CreateComponent(index, typeof(MusicComponent));
        component.isSelected = newIsSelected;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or swaps it if present, pooling the old instance.
    /// </summary>
    public void ReplaceMusic(bool newIsSelected) {
        var index = MetaComponentsLookup.Music;
                var component = (MusicComponent) CreateComponent(index, typeof(MusicComponent));
        component.isSelected = newIsSelected;
        ReplaceComponent(index, component);
    }

    public void RemoveMusic() {
        RemoveComponent(MetaComponentsLookup.Music);
    }
}
