using Entitas;

/// <summary>
/// Shared by the entities of the Card, Meta, Proposal, Shell, Slot contexts. A flag component.
/// Setting it adds the flag and clearing it removes it.
/// </summary>
public interface INewEntity
{
    bool isNew { get; set; }
}
