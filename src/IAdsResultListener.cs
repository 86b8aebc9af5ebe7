/*
 * Callback with a meta entity and an AdsResultComponent.Type result.
 */
using Entitas;

public interface IAdsResultListener
{
    void OnAdsResult(MetaEntity entity, AdsResultComponent.Type value);
}
