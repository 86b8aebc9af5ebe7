/*
 * Callback on card feature removal, passing only the card entity.
 */
using Entitas;

public interface IAnyCardFeatureRemovedListener
{
    void OnAnyCardFeatureRemoved(CardEntity entity);
}
