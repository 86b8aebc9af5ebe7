/*
 * Callback on drone duration removal, passing only the ability entity.
 */
using Entitas;

public interface IAnyDroneDurationRemovedListener
{
    void OnAnyDroneDurationRemoved(AbilityEntity entity);
}
