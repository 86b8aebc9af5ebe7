/*
 * Holds the Ui entities and gives accessors for five components kept on one entity each: three
 * value components with Set, Replace and Remove, and two flags toggled by a bool. The constructor
 * sizes every entity from UiComponentsLookup, so its arrays and total must agree. Each accessor
 * asks its group again on every read, so a holder added elsewhere is seen at once. Remove and
 * clearing a flag destroy the whole holder entity, not just the component.
 */
using Entitas;

/// <summary>
/// Entity context for Ui. Unique components have single-entity accessors below: GetSingleEntity
/// returns null when no entity holds one and throws when more than one does.
/// </summary>
public sealed class UiContext : Entitas.Context<UiEntity> {

    /// <summary>
    /// Passes the slot count, a first creation index of 0, the names and types for ContextInfo, a
    /// SafeAERC per entity and the UiEntity factory.
    /// </summary>
    public UiContext()
        : base(UiComponentsLookup.TotalComponents,
               0,
               new ContextInfo(
                   "Ui",
                   UiComponentsLookup.componentNames,
                   UiComponentsLookup.componentTypes
               ),
               (entity) => new Entitas.SafeAERC(entity),
               () => new UiEntity())
        { }

    public UiEntity announcerDelayTimeEntity { get { return GetGroup(UiMatcher.AnnouncerDelayTime).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly, so reading it when no entity holds the component throws a
    /// NullReferenceException; check hasAnnouncerDelayTime first.
    /// </summary>
    public AnnouncerDelayTimeComponent announcerDelayTime { get { return announcerDelayTimeEntity.announcerDelayTime; } }
    public bool hasAnnouncerDelayTime { get { return announcerDelayTimeEntity != null; } }

    /// <summary>
    /// Creates a new entity for the value and throws if one already holds it, so Replace is the
    /// call that works either way.
    /// </summary>
    public UiEntity SetAnnouncerDelayTime(float newValue) {
        if (hasAnnouncerDelayTime) {
            throw new Entitas.EntitasException("Could not set AnnouncerDelayTime!\n" + this + " already has an entity with AnnouncerDelayTimeComponent!",
                "You should check if the context already has a announcerDelayTimeEntity before setting it or use context.ReplaceAnnouncerDelayTime().");
        }
        var entity = CreateEntity();
        entity.AddAnnouncerDelayTime(newValue);
        return entity;
    }

    public void ReplaceAnnouncerDelayTime(float newValue) {
        var entity = announcerDelayTimeEntity;
        // With no holder yet, this falls through to SetAnnouncerDelayTime, whose own check then
        // also finds none and so does not throw.
        if (entity == null) {
            entity = SetAnnouncerDelayTime(newValue);
        } else {
            entity.ReplaceAnnouncerDelayTime(newValue);
        }
    }

    public void RemoveAnnouncerDelayTime() {
        // Destroys the entity, not only the component, and throws a NullReferenceException when no
        // entity holds it.
        announcerDelayTimeEntity.Destroy();
    }

    public UiEntity blockUserTouchEntity { get { return GetGroup(UiMatcher.BlockUserTouch).GetSingleEntity(); } }

    public bool isBlockUserTouch {
        get { return blockUserTouchEntity != null; }
        set {
            var entity = blockUserTouchEntity;
            // Acts only on a change: setting true while an entity holds the flag, or false while
            // none does, leaves the context as it is.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isBlockUserTouch = true;
                } else {
                    // Clearing the flag destroys its holder entity outright, with whatever else it
                    // carries.
                    entity.Destroy();
                }
            }
        }
    }

    public UiEntity screenEntity { get { return GetGroup(UiMatcher.Screen).GetSingleEntity(); } }
    public ScreenComponent screen { get { return screenEntity.screen; } }
    public bool hasScreen { get { return screenEntity != null; } }

    public UiEntity SetScreen(ScreenType newType) {
        if (hasScreen) {
            throw new Entitas.EntitasException("Could not set Screen!\n" + this + " already has an entity with ScreenComponent!",
                "You should check if the context already has a screenEntity before setting it or use context.ReplaceScreen().");
        }
        var entity = CreateEntity();
        entity.AddScreen(newType);
        return entity;
    }

    public void ReplaceScreen(ScreenType newType) {
        var entity = screenEntity;
        if (entity == null) {
            entity = SetScreen(newType);
        } else {
            entity.ReplaceScreen(newType);
        }
    }

    public void RemoveScreen() {
        screenEntity.Destroy();
    }

    public UiEntity selectedEntity { get { return GetGroup(UiMatcher.Selected).GetSingleEntity(); } }

    public bool isSelected {
        get { return selectedEntity != null; }
        set {
            var entity = selectedEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Like isBlockUserTouch, turning it on makes a fresh entity rather than
                    // flagging an existing one.
                    CreateEntity().isSelected = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public UiEntity shopScreenTypeEntity { get { return GetGroup(UiMatcher.ShopScreenType).GetSingleEntity(); } }
    public ShopScreenTypeComponent shopScreenType { get { return shopScreenTypeEntity.shopScreenType; } }
    public bool hasShopScreenType { get { return shopScreenTypeEntity != null; } }

    /// <summary>
    /// Takes a ShopType though the component is named ShopScreenType; the value is stored as
    /// passed.
    /// </summary>
    public UiEntity SetShopScreenType(ShopType newValue) {
        if (hasShopScreenType) {
            throw new Entitas.EntitasException("Could not set ShopScreenType!\n" + this + " already has an entity with ShopScreenTypeComponent!",
                "You should check if the context already has a shopScreenTypeEntity before setting it or use context.ReplaceShopScreenType().");
        }
        var entity = CreateEntity();
        entity.AddShopScreenType(newValue);
        return entity;
    }

    public void ReplaceShopScreenType(ShopType newValue) {
        var entity = shopScreenTypeEntity;
        if (entity == null) {
            entity = SetShopScreenType(newValue);
        } else {
            entity.ReplaceShopScreenType(newValue);
        }
    }

    public void RemoveShopScreenType() {
        shopScreenTypeEntity.Destroy();
    }
}
