using Entitas;

/// <summary>
/// Shared by the entities of the Car, Game, Pursuit, Scenario contexts. A flag component. Setting
/// it adds the flag and clearing it removes it.
/// </summary>
public interface IFinishedEntity
{
    bool isFinished { get; set; }
}
