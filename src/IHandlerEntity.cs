using Entitas;

/// <summary>
/// Shared by the entities of the Ability, Bot, Card, Emitter, Motion, Sound contexts. Add throws if
/// the component exists. Replace works either way.
/// </summary>
public interface IHandlerEntity
{
    HandlerComponent handler { get; }
    bool hasHandler { get; }

    void AddHandler(CarEntity newValue);
    void ReplaceHandler(CarEntity newValue);
    void RemoveHandler();
}
