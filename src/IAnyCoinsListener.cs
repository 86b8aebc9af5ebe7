/*
 * Callback that passes only a meta entity; no coin amount is sent.
 */
using Entitas;

public interface IAnyCoinsListener
{
    void OnAnyCoins(MetaEntity entity);
}
