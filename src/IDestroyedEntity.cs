using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Analytics, Camera, Car, Card, Emitter, Game, League,
/// Location, Meta, Proposal, Shell, Shop, Slot, Sound, Stats, Ui contexts. A flag component.
/// Setting it adds the flag and clearing it removes it.
/// </summary>
public interface IDestroyedEntity
{
    bool isDestroyed { get; set; }
}
