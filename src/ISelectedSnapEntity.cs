using Entitas;

/// <summary>
/// Shared by the entities of the Card, Shell contexts. A flag component. Setting it adds the flag
/// and clearing it removes it.
/// </summary>
public interface ISelectedSnapEntity
{
    bool isSelectedSnap { get; set; }
}
