/*
 * Declares the meta-context entity type and gives it a bool property for the Active marker, which
 * attaches or detaches a component that carries no data set here. Setting true takes an instance
 * from the component pool, or the shared static one when the pool is empty; setting false removes
 * the component.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public sealed partial class MetaEntity : Entitas.Entity, IIntegerDynamic, IDestroyableEntity, IParentableEntity, IViewableEntity, IActiveEntity, IActualIntegerEntity, IAssetEntity, IAssetLoadedEntity, IChestCardQuantityEntity, IDestroyedEntity, IIntegerEntity, IIntegerDynamicChangeValueEntity, INewEntity, IParentEntity, IPersistedEntity, IReplacedEntity, ITimeRemainingEntity, IUiHandlerEntity, IViewEntity {
    /// <summary>
    /// Fallback instance used when the pool is empty; no field is written on it, so one object can
    /// be attached to many entities.
    /// </summary>
    static readonly ActiveComponent activeComponent = new ActiveComponent();

    public bool isActive {
        get => HasComponent(MetaComponentsLookup.Active);
        set {
            // Equal values are skipped, so AddComponent is never called on an index already
            // present and RemoveComponent is never called on an absent one; Entitas throws in both
            // of those cases.
            if (value != isActive) {
                var index = MetaComponentsLookup.Active;
                if (value) {
                    // The pool is shared across the context, so an instance removed from one
                    // entity can be popped here for another.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : activeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
