/*
 * Callback with a car entity and its CarType.
 */
using Entitas;

public interface IAnyCarTypeListener
{
    void OnAnyCarType(CarEntity entity, CarType value);
}
