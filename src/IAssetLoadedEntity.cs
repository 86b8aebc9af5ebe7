using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Camera, Car, Card, Emitter, Game, League, Location, Meta,
/// Proposal, Shell, Shop, Slot, Sound, Ui contexts. A flag component. Setting it adds the flag and
/// clearing it removes it.
/// </summary>
public interface IAssetLoadedEntity
{
    bool isAssetLoaded { get; set; }
}
