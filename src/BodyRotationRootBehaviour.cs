using Entitas;
using UnityEngine;

/// <summary>
/// Hands the car's body rotation root, under which the aim markers of the abilities aimed at the car
/// go (CarsAbilityService), to the car's entity.
/// </summary>
public sealed class BodyRotationRootBehaviour : MonoBehaviour, IEventListener
{
#pragma warning disable // Assigned on prefab
    [SerializeField] Transform bodyRotationRoot;
#pragma warning restore

    public void CreateListeners(IEntity entity)
    {
        ((CarEntity)entity).ReplaceBodyRotationRoot(bodyRotationRoot);
    }

    public void DestroyListeners()
    {
    }
}
