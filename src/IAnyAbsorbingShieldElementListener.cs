/*
 * Callback that passes only an ability entity for an absorbing shield element.
 */
using Entitas;

public interface IAnyAbsorbingShieldElementListener
{
    void OnAnyAbsorbingShieldElement(AbilityEntity entity);
}
