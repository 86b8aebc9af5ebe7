using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Car, Card, Shell, Ui contexts. Add throws if the
/// component exists. Replace works either way.
/// </summary>
public interface ILevelEntity
{
    LevelComponent level { get; }
    bool hasLevel { get; }

    void AddLevel(int newValue);
    void ReplaceLevel(int newValue);
    void RemoveLevel();
}
