/*
 * Callback with two card entities, the card and its handler, plus a CardFeatureInfo.
 */
using Entitas;

public interface IAnyCardFeatureListener
{
    void OnAnyCardFeature(CardEntity entity, CardFeatureInfo info, CardEntity handler);
}
