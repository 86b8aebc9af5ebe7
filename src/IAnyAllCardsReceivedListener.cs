/*
 * Callback that passes only a meta entity, with no card list.
 */
using Entitas;

public interface IAnyAllCardsReceivedListener
{
    void OnAnyAllCardsReceived(MetaEntity entity);
}
