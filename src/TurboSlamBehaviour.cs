/*
 * Turns this car's slam colliders on while it has a turbo slam and off when that slam is removed.
 * It does this by watching turbo slam elements on every ability entity through a listener entity,
 * which DestroyListeners destroys. Awake starts the colliders off.
 */
using Entitas;
using UnityEngine;

public sealed class TurboSlamBehaviour : MonoBehaviour, IEventListener, IAnyTurboSlamElementListener, IAnyTurboSlamElementRemovedListener
{
    [SerializeField] GameObject collidersRoot;

    CarEntity carEntity;
    AbilityEntity turboSlamListener;
    AbilityEntity turboSlam;

    public void CreateListeners(IEntity entity)
    {
        carEntity = entity as CarEntity;
        turboSlamListener = Contexts.sharedInstance.ability.CreateEntity();
        turboSlamListener.AddAnyTurboSlamElementListener(this);
        turboSlamListener.AddAnyTurboSlamElementRemovedListener(this);
    }

    public void DestroyListeners()
    {
        turboSlamListener.Destroy();
    }

    public void OnAnyTurboSlamElement(AbilityEntity entity)
    {
        if (entity.handler.value == carEntity)
        {
            // The slam is kept so that its later removal can be matched by reference.
            turboSlam = entity;
            collidersRoot.SetActive(true);
        }
    }

    public void OnAnyTurboSlamElementRemoved(AbilityEntity entity)
    {
        // Only the removal of this car's own slam turns the colliders off; a slam that has gone
        // no longer holds its handler.
        if (entity == turboSlam)
        {
            collidersRoot.SetActive(false);
        }
    }

    void Awake()
    {
        collidersRoot.SetActive(false);
    }
}
