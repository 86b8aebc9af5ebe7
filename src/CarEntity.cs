public sealed partial class CarEntity : Entitas.Entity, IDestroyableEntity, IParentableEntity, IPositionableEntity, IViewableEntity, IActiveEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IFinishedEntity, ILevelEntity, INameEntity, IParentEntity, IPlaceEntity, IPlayerEntity, IPositionEntity, IRelativePositionEntity, ISlotHandlerEntity, ITimeRemainingEntity, ITimeScaleEntity, IUiHandlerEntity, IViewEntity, IWaveNumberEntity {

    /// <summary>
    /// Fallback instance used when the component pool is empty; it is static, so the same object
    /// can be attached to many entities at once.
    /// </summary>
    static readonly AbsorbingShieldComponent absorbingShieldComponent = new AbsorbingShieldComponent();

    public bool isAbsorbingShield {
        get { return HasComponent(CarComponentsLookup.AbsorbingShield); }
        set {
            // Setting the flag to its current value does nothing, which keeps Entitas from
            // throwing on a second add or on removing an absent component.
            if (value != isAbsorbingShield) {
                var index = CarComponentsLookup.AbsorbingShield;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // An instance left in the pool by an earlier removal is used before the shared
                    // one.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : absorbingShieldComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

}
