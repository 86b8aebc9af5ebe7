using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Camera, Car, Card, Emitter, Game, League, Location, Meta,
/// Proposal, Shell, Shop, Slot, Sound, Ui contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface IAssetEntity
{
    AssetComponent asset { get; }
    bool hasAsset { get; }

    void AddAsset(string newName);
    void ReplaceAsset(string newName);
    void RemoveAsset();
}
