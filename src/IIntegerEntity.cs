using Entitas;

/// <summary>
/// Shared by the entities of the Meta, Proposal, Stats contexts. Add throws if the component
/// exists. Replace works either way.
/// </summary>
public interface IIntegerEntity
{
    IntegerComponent integer { get; }
    bool hasInteger { get; }

    void AddInteger(int newValue);
    void ReplaceInteger(int newValue);
    void RemoveInteger();
}
