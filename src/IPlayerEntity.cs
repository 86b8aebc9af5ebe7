using Entitas;

/// <summary>
/// Shared by the entities of the Car, Game contexts. A flag component. Setting it adds the flag and
/// clearing it removes it.
/// </summary>
public interface IPlayerEntity
{
    bool isPlayer { get; set; }
}
