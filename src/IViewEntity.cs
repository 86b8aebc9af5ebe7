using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Analytics, Camera, Car, Card, Emitter, Game, League,
/// Location, Meta, Proposal, Shell, Shop, Slot, Sound, Stats, Ui contexts. Add throws if the
/// component exists. Replace works either way.
/// </summary>
public interface IViewEntity
{
    ViewComponent view { get; }
    bool hasView { get; }

    void AddView(IView newValue);
    void ReplaceView(IView newValue);
    void RemoveView();
}
