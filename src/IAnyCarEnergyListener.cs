/*
 * Callback with a car entity and a float energy amount.
 */
using Entitas;

public interface IAnyCarEnergyListener
{
    void OnAnyCarEnergy(CarEntity entity, float amount);
}
