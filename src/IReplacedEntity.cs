using Entitas;

/// <summary>
/// Shared by the entities of the Card, Meta, Slot contexts. A flag component. Setting it adds the
/// flag and clearing it removes it.
/// </summary>
public interface IReplacedEntity
{
    bool isReplaced { get; set; }
}
