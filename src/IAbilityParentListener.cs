/*
 * Callback with a parent Transform; worldPositionStays matches the same-named parameter of Unity's
 * Transform.SetParent.
 */
using Entitas;
using UnityEngine;

public interface IAbilityParentListener
{
    void OnParent(AbilityEntity entity, Transform value, bool worldPositionStays);
}
