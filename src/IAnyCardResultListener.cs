/*
 * Callback with a card entity and a BaseChestContentCardResult.
 */
using Entitas;

public interface IAnyCardResultListener
{
    void OnAnyCardResult(CardEntity entity, BaseChestContentCardResult value);
}
