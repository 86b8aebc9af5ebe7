/*
 * Holds one int under the League index, with read, presence check, add, replace and remove.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public partial class MetaEntity {
    /// <summary>
    /// Reading without the component makes Entitas throw.
    /// </summary>
    public LeagueComponent league => (LeagueComponent) GetComponent(MetaComponentsLookup.League);
    public bool hasLeague => HasComponent(MetaComponentsLookup.League);

    /// <summary>
    /// Throws when a League component is already attached.
    /// </summary>
    public void AddLeague(int newValue) {
        var index = MetaComponentsLookup.League;
        var component = (LeagueComponent)CreateComponent(index, typeof(LeagueComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when missing or swaps it when present, pooling the old instance.
    /// </summary>
    public void ReplaceLeague(int newValue) {
        var index = MetaComponentsLookup.League;
                var component = (LeagueComponent) CreateComponent(index, typeof(LeagueComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeague() {
        RemoveComponent(MetaComponentsLookup.League);
    }
}
