/*
 * Mirrors the car entity's sorting order onto a SortingGroup, so the car's renderers draw in that
 * order.
 */
using Entitas;
using UnityEngine;
using UnityEngine.Rendering;

public sealed class CarSortingGroupBehaviour : MonoBehaviour, IEventListener, ICarSortingOrderListener
{
    [SerializeField] private SortingGroup sortingGroup;


    private CarEntity carEntity;


    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity) entity;
        // Registered on this car entity, so only its own order changes arrive. DestroyListeners
        // removes it.
        carEntity.AddCarSortingOrderListener(this);
    }


    public void DestroyListeners()
    {
        carEntity.RemoveCarSortingOrderListener(this);
    }


    public void OnCarSortingOrder(CarEntity entity, int value)
    {
        sortingGroup.sortingOrder = value;
    }
}
