using Entitas;

/// <summary>
/// Shared by the entities of the Car, Game contexts. Add throws if the component exists. Replace
/// works either way.
/// </summary>
public interface INameEntity
{
    NameComponent name { get; }
    bool hasName { get; }

    void AddName(string newValue);
    void ReplaceName(string newValue);
    void RemoveName();
}
