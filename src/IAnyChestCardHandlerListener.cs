/*
 * Callback with a card entity and a second card entity as its handler.
 */
using Entitas;

public interface IAnyChestCardHandlerListener
{
    void OnAnyChestCardHandler(CardEntity entity, CardEntity handler);
}
