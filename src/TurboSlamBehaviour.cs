using Entitas;
using UnityEngine;

/// <summary>
/// Enables this car's ram colliders while a turbo slam from this car exists.
/// </summary>
public sealed class TurboSlamBehaviour : MonoBehaviour, IEventListener, IAnyTurboSlamElementListener, IAnyTurboSlamElementRemovedListener
{
    [SerializeField] GameObject collidersRoot;

    CarEntity carEntity;
    AbilityEntity turboSlamListener;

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
        // Only a slam handled by this car turns the colliders on.
        if (entity.handler.value == carEntity)
        {
            collidersRoot.SetActive(true);
        }
    }

    public void OnAnyTurboSlamElementRemoved(AbilityEntity entity)
    {
        // Any slam removal turns the colliders off, whoever owns that slam.
        collidersRoot.SetActive(false);
    }

    void Awake()
    {
        // Colliders start off until a slam appears.
        collidersRoot.SetActive(false);
    }
}
