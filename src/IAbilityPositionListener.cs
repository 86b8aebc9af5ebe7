/*
 * Callback with an ability entity and its new Vector3 position.
 */
using Entitas;
using UnityEngine;

public interface IAbilityPositionListener
{
    void OnPosition(AbilityEntity entity, Vector3 value);
}
