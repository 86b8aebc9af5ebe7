using Entitas;

/// <summary>
/// Shared by the entities of the Meta, Proposal contexts. A flag component. Setting it adds the
/// flag and clearing it removes it.
/// </summary>
public interface IPersistedEntity
{
    bool isPersisted { get; set; }
}
