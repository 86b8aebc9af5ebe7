/*
 * Holds the shop context's per-entity state as components indexed by ShopComponentsLookup, and
 * exposes typed accessors over the Entitas entity base. Three member shapes repeat throughout.
 * Value components have a getter, a has-check, and Add, Replace and Remove methods that build a
 * component with CreateComponent, fill its field and hand it to the base. Flag properties attach
 * or detach a marker component taken from a pool or a shared static instance. Listener components
 * hold a list, with helpers that append or drop one listener and write the list back through
 * Replace. Every write goes through AddComponent, ReplaceComponent or RemoveComponent, so the base
 * entity raises its change events and groups over this context see each change.
 */
using System;
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Entity type of the shop context; listing the interfaces lets code typed against them handle this
/// entity without naming ShopEntity. Each accessor addresses its component by an integer index in
/// ShopComponentsLookup, and each getter casts whatever sits at that index to the named type, so
/// the index table and the component types used here must agree.
/// </summary>
public sealed class ShopEntity : Entitas.Entity, IDestroyableEntity, IViewableEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IGameNotificationUpdateEntity, ISelectedEntity, ITimeRemainingEntity, IUiHandlerEntity, IViewEntity {

    /// <summary>
    /// Fallback instances for the ten flag properties, one per flag type. Because they are static,
    /// every ShopEntity shares them. A flag setter uses one only when the pool for that index is
    /// empty, so the same object can be attached to many entities at once; the flag properties
    /// report only whether a component is present, not which instance it is.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    static readonly BankCellComponent bankCellComponent = new BankCellComponent();
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    static readonly FreeChestComponent freeChestComponent = new FreeChestComponent();
    static readonly FreeCoinsComponent freeCoinsComponent = new FreeCoinsComponent();
    static readonly FreeGemsComponent freeGemsComponent = new FreeGemsComponent();
    static readonly FreeItemGetComponent freeItemGetComponent = new FreeItemGetComponent();
    static readonly GameNotificationUpdateComponent gameNotificationUpdateComponent = new GameNotificationUpdateComponent();
    static readonly PurchaseRequestedComponent purchaseRequestedComponent = new PurchaseRequestedComponent();
    static readonly SelectedComponent selectedComponent = new SelectedComponent();


/// <summary>
/// Returns the stored listener-list component, cast to AnyBankCellListenerComponent. Check
/// hasAnyBankCellListener first when the component may be absent, since the base lookup then has
/// nothing to return.
/// </summary>
public AnyBankCellListenerComponent anyBankCellListener { get { return (AnyBankCellListenerComponent)GetComponent(ShopComponentsLookup.AnyBankCellListener); } }

/// <summary>
/// Presence test that the single-listener Add below uses to choose between reusing the stored list
/// and starting a new one.
/// </summary>
public bool hasAnyBankCellListener { get { return HasComponent(ShopComponentsLookup.AnyBankCellListener); } }

/// <summary>
/// Attaches a new component holding the given list. The field is filled before AddComponent because
/// adding raises the entity's added event, and handlers must already see the list. Entitas'
/// AddComponent does not accept an index the entity already holds, so use
/// ReplaceAnyBankCellListener when the component may exist.
/// </summary>
public void AddAnyBankCellListener(System.Collections.Generic.List<IAnyBankCellListener> newValue) {
    var index = ShopComponentsLookup.AnyBankCellListener;
    var component = (AnyBankCellListenerComponent)CreateComponent(index, typeof(AnyBankCellListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Writes the list whether or not the component is present. ReplaceComponent adds the component
/// when it is absent; otherwise it swaps in the new one and raises the replaced event. That makes
/// it the one write that works in both states, and the single-listener helpers rely on it.
/// </summary>
public void ReplaceAnyBankCellListener(System.Collections.Generic.List<IAnyBankCellListener> newValue) {
    var index = ShopComponentsLookup.AnyBankCellListener;
    var component = (AnyBankCellListenerComponent)CreateComponent(index, typeof(AnyBankCellListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

/// <summary>
/// Drops the whole listener list at once; the component must be attached.
/// </summary>
public void RemoveAnyBankCellListener() {
    RemoveComponent(ShopComponentsLookup.AnyBankCellListener);
}

/// <summary>
/// Appends one listener. The stored list is reused, changed in place and written back through
/// Replace so a replaced event fires; with no component yet, a new list is made and Replace adds
/// it. List.Add keeps duplicates, so adding the same listener twice stores it twice. Example:
/// stored [a]; AddAnyBankCellListener(b) gives [a, b] on a fresh component wrapping that same list.
/// </summary>
public void AddAnyBankCellListener(IAnyBankCellListener value) {
    var list = hasAnyBankCellListener ? anyBankCellListener.value : new System.Collections.Generic.List<IAnyBankCellListener>();
    list.Add(value);
    ReplaceAnyBankCellListener(list);
}

/// <summary>
/// Removes one listener and needs the component attached, since the list is read through the
/// getter. List.Remove drops only the first match and changes nothing when the listener is absent,
/// yet the list is still written back. Example: [a, b] minus a leaves [b], which is replaced. Then
/// minus b leaves [], and with removeComponentWhenEmpty true the component is removed, so
/// hasAnyBankCellListener turns false. Passing false keeps an empty list attached instead.
/// </summary>
public void RemoveAnyBankCellListener(IAnyBankCellListener value, bool removeComponentWhenEmpty = true) {
    var list = anyBankCellListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveAnyBankCellListener();
    } else {
        ReplaceAnyBankCellListener(list);
    }
}

/// <summary>
/// Ribbon listener list, handled like the bank-cell listener list: read, test and write whole
/// lists, or append and remove single entries.
/// </summary>
public AnyRibbonListenerComponent anyRibbonListener { get { return (AnyRibbonListenerComponent)GetComponent(ShopComponentsLookup.AnyRibbonListener); } }

public bool hasAnyRibbonListener { get { return HasComponent(ShopComponentsLookup.AnyRibbonListener); } }

/// <summary>
/// Fails if the component is already attached; ReplaceAnyRibbonListener covers both states.
/// </summary>
public void AddAnyRibbonListener(System.Collections.Generic.List<IAnyRibbonListener> newValue) {
    var index = ShopComponentsLookup.AnyRibbonListener;
    var component = (AnyRibbonListenerComponent)CreateComponent(index, typeof(AnyRibbonListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Adds or swaps the component in one call, raising the added or replaced event to match the
/// entity's prior state.
/// </summary>
public void ReplaceAnyRibbonListener(System.Collections.Generic.List<IAnyRibbonListener> newValue) {
    var index = ShopComponentsLookup.AnyRibbonListener;
    var component = (AnyRibbonListenerComponent)CreateComponent(index, typeof(AnyRibbonListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveAnyRibbonListener() {
    RemoveComponent(ShopComponentsLookup.AnyRibbonListener);
}

/// <summary>
/// Reuses the stored list when present, so all helpers on this entity share one list object; a
/// repeated listener is stored again, not skipped.
/// </summary>
public void AddAnyRibbonListener(IAnyRibbonListener value) {
    var list = hasAnyRibbonListener ? anyRibbonListener.value : new System.Collections.Generic.List<IAnyRibbonListener>();
    list.Add(value);
    ReplaceAnyRibbonListener(list);
}

/// <summary>
/// The component must be attached and only the first match is removed. An emptied list detaches the
/// component unless removeComponentWhenEmpty is false.
/// </summary>
public void RemoveAnyRibbonListener(IAnyRibbonListener value, bool removeComponentWhenEmpty = true) {
    var list = anyRibbonListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveAnyRibbonListener();
    } else {
        ReplaceAnyRibbonListener(list);
    }
}

/// <summary>
/// Shop-item-data listener list with the same read, test and write members plus single-entry
/// helpers.
/// </summary>
public AnyShopItemDataListenerComponent anyShopItemDataListener { get { return (AnyShopItemDataListenerComponent)GetComponent(ShopComponentsLookup.AnyShopItemDataListener); } }

public bool hasAnyShopItemDataListener { get { return HasComponent(ShopComponentsLookup.AnyShopItemDataListener); } }

/// <summary>
/// Attaches the component holding the list; use the Replace variant when it might already exist.
/// </summary>
public void AddAnyShopItemDataListener(System.Collections.Generic.List<IAnyShopItemDataListener> newValue) {
    var index = ShopComponentsLookup.AnyShopItemDataListener;
    var component = (AnyShopItemDataListenerComponent)CreateComponent(index, typeof(AnyShopItemDataListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceAnyShopItemDataListener(System.Collections.Generic.List<IAnyShopItemDataListener> newValue) {
    var index = ShopComponentsLookup.AnyShopItemDataListener;
    var component = (AnyShopItemDataListenerComponent)CreateComponent(index, typeof(AnyShopItemDataListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveAnyShopItemDataListener() {
    RemoveComponent(ShopComponentsLookup.AnyShopItemDataListener);
}

/// <summary>
/// Appends to the stored list, or to a new one when hasAnyShopItemDataListener is false, then
/// writes it back through Replace so the change is announced.
/// </summary>
public void AddAnyShopItemDataListener(IAnyShopItemDataListener value) {
    var list = hasAnyShopItemDataListener ? anyShopItemDataListener.value : new System.Collections.Generic.List<IAnyShopItemDataListener>();
    list.Add(value);
    ReplaceAnyShopItemDataListener(list);
}

/// <summary>
/// Example with removeComponentWhenEmpty false: [x] minus x leaves an empty list that stays
/// attached, so hasAnyShopItemDataListener is still true and later adds reuse that list.
/// </summary>
public void RemoveAnyShopItemDataListener(IAnyShopItemDataListener value, bool removeComponentWhenEmpty = true) {
    var list = anyShopItemDataListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveAnyShopItemDataListener();
    } else {
        ReplaceAnyShopItemDataListener(list);
    }
}

/// <summary>
/// Asset component holding a name string; read it only after hasAsset returns true.
/// </summary>
public AssetComponent asset { get { return (AssetComponent)GetComponent(ShopComponentsLookup.Asset); } }

public bool hasAsset { get { return HasComponent(ShopComponentsLookup.Asset); } }

/// <summary>
/// Attaches the name; fails if an asset component is already present.
/// </summary>
public void AddAsset(string newName) {
    var index = ShopComponentsLookup.Asset;
    var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
    component.name = newName;
    AddComponent(index, component);
}

/// <summary>
/// Sets the name in either state. No equality check is made here, so the base sees a replacement on
/// every call, even when the new name equals the old one.
/// </summary>
public void ReplaceAsset(string newName) {
    var index = ShopComponentsLookup.Asset;
    var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
    component.name = newName;
    ReplaceComponent(index, component);
}

public void RemoveAsset() {
    RemoveComponent(ShopComponentsLookup.Asset);
}

/// <summary>
/// Flag over the AssetLoaded index, true exactly when that component is attached. The setter acts
/// only on a change of state: setting true twice reaches AddComponent once, and setting false on an
/// absent flag never reaches RemoveComponent. Turning it on pops a pooled instance when the pool
/// holds one, else attaches the shared static assetLoadedComponent; turning it off removes the
/// component.
/// </summary>
public bool isAssetLoaded {
    get { return HasComponent(ShopComponentsLookup.AssetLoaded); }
    set {
        if (value != isAssetLoaded) {
            var index = ShopComponentsLookup.AssetLoaded;
            if (value) {
                var componentPool = GetComponentPool(index);
                // Pooled instances come from earlier removals at this index; the static instance
                // is used only when none remain.
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : assetLoadedComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Bank-cell flag with the same change-only add and remove logic as isAssetLoaded, using
/// bankCellComponent as the fallback instance.
/// </summary>
public bool isBankCell {
    get { return HasComponent(ShopComponentsLookup.BankCell); }
    set {
        if (value != isBankCell) {
            var index = ShopComponentsLookup.BankCell;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : bankCellComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Destroyed flag. Because of the early check, repeated true writes raise the added event only
/// once, and the flag then stays set until written false.
/// </summary>
public bool isDestroyed {
    get { return HasComponent(ShopComponentsLookup.Destroyed); }
    set {
        if (value != isDestroyed) {
            var index = ShopComponentsLookup.Destroyed;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : destroyedComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Free-chest flag with the same pattern. Example: false to true pops or shares an instance, true
/// to true does nothing, and true to false removes it.
/// </summary>
public bool isFreeChest {
    get { return HasComponent(ShopComponentsLookup.FreeChest); }
    set {
        if (value != isFreeChest) {
            var index = ShopComponentsLookup.FreeChest;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : freeChestComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Free-coins flag; freeCoinsComponent is attached only when the pool for this index is empty.
/// </summary>
public bool isFreeCoins {
    get { return HasComponent(ShopComponentsLookup.FreeCoins); }
    set {
        if (value != isFreeCoins) {
            var index = ShopComponentsLookup.FreeCoins;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : freeCoinsComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Free-gems flag; writing false while already false returns without touching the base entity.
/// </summary>
public bool isFreeGems {
    get { return HasComponent(ShopComponentsLookup.FreeGems); }
    set {
        if (value != isFreeGems) {
            var index = ShopComponentsLookup.FreeGems;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : freeGemsComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Free-item-get flag, following the same change-only rule as the other flags.
/// </summary>
public bool isFreeItemGet {
    get { return HasComponent(ShopComponentsLookup.FreeItemGet); }
    set {
        if (value != isFreeItemGet) {
            var index = ShopComponentsLookup.FreeItemGet;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : freeItemGetComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Game-notification-update flag. Each false-to-true transition raises an added event; repeated
/// true writes do not.
/// </summary>
public bool isGameNotificationUpdate {
    get { return HasComponent(ShopComponentsLookup.GameNotificationUpdate); }
    set {
        if (value != isGameNotificationUpdate) {
            var index = ShopComponentsLookup.GameNotificationUpdate;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : gameNotificationUpdateComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Purchase-info component holding a PurchaseCallbackInfo; check hasPurchaseInfo before reading.
/// </summary>
public PurchaseInfoComponent purchaseInfo { get { return (PurchaseInfoComponent)GetComponent(ShopComponentsLookup.PurchaseInfo); } }

public bool hasPurchaseInfo { get { return HasComponent(ShopComponentsLookup.PurchaseInfo); } }

/// <summary>
/// Attaches the callback info; fails when already present, so later updates go through
/// ReplacePurchaseInfo.
/// </summary>
public void AddPurchaseInfo(PurchaseCallbackInfo newValue) {
    var index = ShopComponentsLookup.PurchaseInfo;
    var component = (PurchaseInfoComponent)CreateComponent(index, typeof(PurchaseInfoComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Sets the info in either state and raises the added or replaced event to match.
/// </summary>
public void ReplacePurchaseInfo(PurchaseCallbackInfo newValue) {
    var index = ShopComponentsLookup.PurchaseInfo;
    var component = (PurchaseInfoComponent)CreateComponent(index, typeof(PurchaseInfoComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemovePurchaseInfo() {
    RemoveComponent(ShopComponentsLookup.PurchaseInfo);
}

/// <summary>
/// Purchase-requested flag; a second true write while it is already set is ignored, and so is a
/// false write while it is clear.
/// </summary>
public bool isPurchaseRequested {
    get { return HasComponent(ShopComponentsLookup.PurchaseRequested); }
    set {
        if (value != isPurchaseRequested) {
            var index = ShopComponentsLookup.PurchaseRequested;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : purchaseRequestedComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Purchase-result component holding a PurchaseResultComponent.Type value.
/// </summary>
public PurchaseResultComponent purchaseResult { get { return (PurchaseResultComponent)GetComponent(ShopComponentsLookup.PurchaseResult); } }

public bool hasPurchaseResult { get { return HasComponent(ShopComponentsLookup.PurchaseResult); } }

/// <summary>
/// Attaches the result. Use ReplacePurchaseResult if a result may already be attached, since Add
/// does not accept an occupied index.
/// </summary>
public void AddPurchaseResult(PurchaseResultComponent.Type newValue) {
    var index = ShopComponentsLookup.PurchaseResult;
    var component = (PurchaseResultComponent)CreateComponent(index, typeof(PurchaseResultComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Writes the result in either state; each call creates a component through CreateComponent before
/// handing it to the base.
/// </summary>
public void ReplacePurchaseResult(PurchaseResultComponent.Type newValue) {
    var index = ShopComponentsLookup.PurchaseResult;
    var component = (PurchaseResultComponent)CreateComponent(index, typeof(PurchaseResultComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemovePurchaseResult() {
    RemoveComponent(ShopComponentsLookup.PurchaseResult);
}

/// <summary>
/// Listener list for purchase results, with the same shape as the other listener lists.
/// </summary>
public PurchaseResultListenerComponent purchaseResultListener { get { return (PurchaseResultListenerComponent)GetComponent(ShopComponentsLookup.PurchaseResultListener); } }

public bool hasPurchaseResultListener { get { return HasComponent(ShopComponentsLookup.PurchaseResultListener); } }

public void AddPurchaseResultListener(System.Collections.Generic.List<IPurchaseResultListener> newValue) {
    var index = ShopComponentsLookup.PurchaseResultListener;
    var component = (PurchaseResultListenerComponent)CreateComponent(index, typeof(PurchaseResultListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplacePurchaseResultListener(System.Collections.Generic.List<IPurchaseResultListener> newValue) {
    var index = ShopComponentsLookup.PurchaseResultListener;
    var component = (PurchaseResultListenerComponent)CreateComponent(index, typeof(PurchaseResultListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemovePurchaseResultListener() {
    RemoveComponent(ShopComponentsLookup.PurchaseResultListener);
}

/// <summary>
/// Appends one listener to the shared list and writes it back. A listener added twice is stored
/// twice, and one removal then leaves one copy.
/// </summary>
public void AddPurchaseResultListener(IPurchaseResultListener value) {
    var list = hasPurchaseResultListener ? purchaseResultListener.value : new System.Collections.Generic.List<IPurchaseResultListener>();
    list.Add(value);
    ReplacePurchaseResultListener(list);
}

/// <summary>
/// Needs the component attached. An emptied list removes it unless removeComponentWhenEmpty is
/// false.
/// </summary>
public void RemovePurchaseResultListener(IPurchaseResultListener value, bool removeComponentWhenEmpty = true) {
    var list = purchaseResultListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemovePurchaseResultListener();
    } else {
        ReplacePurchaseResultListener(list);
    }
}

/// <summary>
/// Ribbon component storing a BankCellRibbonType in its type field.
/// </summary>
public RibbonComponent ribbon { get { return (RibbonComponent)GetComponent(ShopComponentsLookup.Ribbon); } }

public bool hasRibbon { get { return HasComponent(ShopComponentsLookup.Ribbon); } }

/// <summary>
/// Attaches the ribbon type; fails if one is already present.
/// </summary>
public void AddRibbon(BankCellRibbonType newType) {
    var index = ShopComponentsLookup.Ribbon;
    var component = (RibbonComponent)CreateComponent(index, typeof(RibbonComponent));
    component.type = newType;
    AddComponent(index, component);
}

/// <summary>
/// Sets the ribbon type whether or not one is attached.
/// </summary>
public void ReplaceRibbon(BankCellRibbonType newType) {
    var index = ShopComponentsLookup.Ribbon;
    var component = (RibbonComponent)CreateComponent(index, typeof(RibbonComponent));
    component.type = newType;
    ReplaceComponent(index, component);
}

public void RemoveRibbon() {
    RemoveComponent(ShopComponentsLookup.Ribbon);
}

/// <summary>
/// Selected flag with the same change-only setter, using selectedComponent as the shared fallback.
/// </summary>
public bool isSelected {
    get { return HasComponent(ShopComponentsLookup.Selected); }
    set {
        if (value != isSelected) {
            var index = ShopComponentsLookup.Selected;
            if (value) {
                var componentPool = GetComponentPool(index);
                var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : selectedComponent;

                AddComponent(index, component);
            } else {
                RemoveComponent(index);
            }
        }
    }
}

/// <summary>
/// Listener list stored under the ShopAnySelectedListener index, with the same helpers as the other
/// lists.
/// </summary>
public ShopAnySelectedListenerComponent shopAnySelectedListener { get { return (ShopAnySelectedListenerComponent)GetComponent(ShopComponentsLookup.ShopAnySelectedListener); } }

public bool hasShopAnySelectedListener { get { return HasComponent(ShopComponentsLookup.ShopAnySelectedListener); } }

public void AddShopAnySelectedListener(System.Collections.Generic.List<IShopAnySelectedListener> newValue) {
    var index = ShopComponentsLookup.ShopAnySelectedListener;
    var component = (ShopAnySelectedListenerComponent)CreateComponent(index, typeof(ShopAnySelectedListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopAnySelectedListener(System.Collections.Generic.List<IShopAnySelectedListener> newValue) {
    var index = ShopComponentsLookup.ShopAnySelectedListener;
    var component = (ShopAnySelectedListenerComponent)CreateComponent(index, typeof(ShopAnySelectedListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopAnySelectedListener() {
    RemoveComponent(ShopComponentsLookup.ShopAnySelectedListener);
}

/// <summary>
/// Appends to the stored list, or to a new one when none is attached, and writes it back through
/// Replace.
/// </summary>
public void AddShopAnySelectedListener(IShopAnySelectedListener value) {
    var list = hasShopAnySelectedListener ? shopAnySelectedListener.value : new System.Collections.Generic.List<IShopAnySelectedListener>();
    list.Add(value);
    ReplaceShopAnySelectedListener(list);
}

/// <summary>
/// Removes the first match. An empty list detaches the component when removeComponentWhenEmpty is
/// true.
/// </summary>
public void RemoveShopAnySelectedListener(IShopAnySelectedListener value, bool removeComponentWhenEmpty = true) {
    var list = shopAnySelectedListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopAnySelectedListener();
    } else {
        ReplaceShopAnySelectedListener(list);
    }
}

/// <summary>
/// Listener list under ShopAnySelectedRemovedListener. It is independent of the list above, so a
/// listener registered in one is not in the other.
/// </summary>
public ShopAnySelectedRemovedListenerComponent shopAnySelectedRemovedListener { get { return (ShopAnySelectedRemovedListenerComponent)GetComponent(ShopComponentsLookup.ShopAnySelectedRemovedListener); } }

public bool hasShopAnySelectedRemovedListener { get { return HasComponent(ShopComponentsLookup.ShopAnySelectedRemovedListener); } }

public void AddShopAnySelectedRemovedListener(System.Collections.Generic.List<IShopAnySelectedRemovedListener> newValue) {
    var index = ShopComponentsLookup.ShopAnySelectedRemovedListener;
    var component = (ShopAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(ShopAnySelectedRemovedListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopAnySelectedRemovedListener(System.Collections.Generic.List<IShopAnySelectedRemovedListener> newValue) {
    var index = ShopComponentsLookup.ShopAnySelectedRemovedListener;
    var component = (ShopAnySelectedRemovedListenerComponent)CreateComponent(index, typeof(ShopAnySelectedRemovedListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopAnySelectedRemovedListener() {
    RemoveComponent(ShopComponentsLookup.ShopAnySelectedRemovedListener);
}

/// <summary>
/// Appends and writes back through Replace; duplicates are kept.
/// </summary>
public void AddShopAnySelectedRemovedListener(IShopAnySelectedRemovedListener value) {
    var list = hasShopAnySelectedRemovedListener ? shopAnySelectedRemovedListener.value : new System.Collections.Generic.List<IShopAnySelectedRemovedListener>();
    list.Add(value);
    ReplaceShopAnySelectedRemovedListener(list);
}

/// <summary>
/// The component must be attached; an emptied list detaches it unless told otherwise.
/// </summary>
public void RemoveShopAnySelectedRemovedListener(IShopAnySelectedRemovedListener value, bool removeComponentWhenEmpty = true) {
    var list = shopAnySelectedRemovedListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopAnySelectedRemovedListener();
    } else {
        ReplaceShopAnySelectedRemovedListener(list);
    }
}

/// <summary>
/// Listener list under ShopAnyUiHandlerListener, with the same pattern.
/// </summary>
public ShopAnyUiHandlerListenerComponent shopAnyUiHandlerListener { get { return (ShopAnyUiHandlerListenerComponent)GetComponent(ShopComponentsLookup.ShopAnyUiHandlerListener); } }

public bool hasShopAnyUiHandlerListener { get { return HasComponent(ShopComponentsLookup.ShopAnyUiHandlerListener); } }

public void AddShopAnyUiHandlerListener(System.Collections.Generic.List<IShopAnyUiHandlerListener> newValue) {
    var index = ShopComponentsLookup.ShopAnyUiHandlerListener;
    var component = (ShopAnyUiHandlerListenerComponent)CreateComponent(index, typeof(ShopAnyUiHandlerListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopAnyUiHandlerListener(System.Collections.Generic.List<IShopAnyUiHandlerListener> newValue) {
    var index = ShopComponentsLookup.ShopAnyUiHandlerListener;
    var component = (ShopAnyUiHandlerListenerComponent)CreateComponent(index, typeof(ShopAnyUiHandlerListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopAnyUiHandlerListener() {
    RemoveComponent(ShopComponentsLookup.ShopAnyUiHandlerListener);
}

/// <summary>
/// Appends to the stored or a new list, then replaces the component so listeners of the base change
/// events see it.
/// </summary>
public void AddShopAnyUiHandlerListener(IShopAnyUiHandlerListener value) {
    var list = hasShopAnyUiHandlerListener ? shopAnyUiHandlerListener.value : new System.Collections.Generic.List<IShopAnyUiHandlerListener>();
    list.Add(value);
    ReplaceShopAnyUiHandlerListener(list);
}

/// <summary>
/// First match removed; with removeComponentWhenEmpty true, the last removal detaches the
/// component.
/// </summary>
public void RemoveShopAnyUiHandlerListener(IShopAnyUiHandlerListener value, bool removeComponentWhenEmpty = true) {
    var list = shopAnyUiHandlerListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopAnyUiHandlerListener();
    } else {
        ReplaceShopAnyUiHandlerListener(list);
    }
}

/// <summary>
/// Listener list under ShopDestroyedListener, with the same read, test, write and single-entry
/// helpers.
/// </summary>
public ShopDestroyedListenerComponent shopDestroyedListener { get { return (ShopDestroyedListenerComponent)GetComponent(ShopComponentsLookup.ShopDestroyedListener); } }

public bool hasShopDestroyedListener { get { return HasComponent(ShopComponentsLookup.ShopDestroyedListener); } }

public void AddShopDestroyedListener(System.Collections.Generic.List<IShopDestroyedListener> newValue) {
    var index = ShopComponentsLookup.ShopDestroyedListener;
    var component = (ShopDestroyedListenerComponent)CreateComponent(index, typeof(ShopDestroyedListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopDestroyedListener(System.Collections.Generic.List<IShopDestroyedListener> newValue) {
    var index = ShopComponentsLookup.ShopDestroyedListener;
    var component = (ShopDestroyedListenerComponent)CreateComponent(index, typeof(ShopDestroyedListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopDestroyedListener() {
    RemoveComponent(ShopComponentsLookup.ShopDestroyedListener);
}

/// <summary>
/// Appends one listener and writes the shared list back through Replace.
/// </summary>
public void AddShopDestroyedListener(IShopDestroyedListener value) {
    var list = hasShopDestroyedListener ? shopDestroyedListener.value : new System.Collections.Generic.List<IShopDestroyedListener>();
    list.Add(value);
    ReplaceShopDestroyedListener(list);
}

/// <summary>
/// Requires the component. Example: [d] minus d with the default argument removes the component
/// entirely.
/// </summary>
public void RemoveShopDestroyedListener(IShopDestroyedListener value, bool removeComponentWhenEmpty = true) {
    var list = shopDestroyedListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopDestroyedListener();
    } else {
        ReplaceShopDestroyedListener(list);
    }
}

/// <summary>
/// Shop-item-data component holding a BaseShopItemData value.
/// </summary>
public ShopItemDataComponent shopItemData { get { return (ShopItemDataComponent)GetComponent(ShopComponentsLookup.ShopItemData); } }

public bool hasShopItemData { get { return HasComponent(ShopComponentsLookup.ShopItemData); } }

/// <summary>
/// Attaches the item data; a second Add fails, so later changes use ReplaceShopItemData.
/// </summary>
public void AddShopItemData(BaseShopItemData newValue) {
    var index = ShopComponentsLookup.ShopItemData;
    var component = (ShopItemDataComponent)CreateComponent(index, typeof(ShopItemDataComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Sets the item data in either state and raises the matching added or replaced event.
/// </summary>
public void ReplaceShopItemData(BaseShopItemData newValue) {
    var index = ShopComponentsLookup.ShopItemData;
    var component = (ShopItemDataComponent)CreateComponent(index, typeof(ShopItemDataComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopItemData() {
    RemoveComponent(ShopComponentsLookup.ShopItemData);
}

/// <summary>
/// Item id stored as a string.
/// </summary>
public ShopItemIdComponent shopItemId { get { return (ShopItemIdComponent)GetComponent(ShopComponentsLookup.ShopItemId); } }

public bool hasShopItemId { get { return HasComponent(ShopComponentsLookup.ShopItemId); } }

/// <summary>
/// Attaches the id; an id already present must be changed through ReplaceShopItemId.
/// </summary>
public void AddShopItemId(string newValue) {
    var index = ShopComponentsLookup.ShopItemId;
    var component = (ShopItemIdComponent)CreateComponent(index, typeof(ShopItemIdComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopItemId(string newValue) {
    var index = ShopComponentsLookup.ShopItemId;
    var component = (ShopItemIdComponent)CreateComponent(index, typeof(ShopItemIdComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopItemId() {
    RemoveComponent(ShopComponentsLookup.ShopItemId);
}

/// <summary>
/// Price stored as a string value; no parsing or formatting happens here.
/// </summary>
public ShopPriceComponent shopPrice { get { return (ShopPriceComponent)GetComponent(ShopComponentsLookup.ShopPrice); } }

public bool hasShopPrice { get { return HasComponent(ShopComponentsLookup.ShopPrice); } }

/// <summary>
/// Attaches the price; fails if a price is already present.
/// </summary>
public void AddShopPrice(string newValue) {
    var index = ShopComponentsLookup.ShopPrice;
    var component = (ShopPriceComponent)CreateComponent(index, typeof(ShopPriceComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Writes the price in either state; the base sees a replacement even when the text is unchanged.
/// </summary>
public void ReplaceShopPrice(string newValue) {
    var index = ShopComponentsLookup.ShopPrice;
    var component = (ShopPriceComponent)CreateComponent(index, typeof(ShopPriceComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopPrice() {
    RemoveComponent(ShopComponentsLookup.ShopPrice);
}

/// <summary>
/// Listener list under ShopPriceListener, with the shared listener-list pattern.
/// </summary>
public ShopPriceListenerComponent shopPriceListener { get { return (ShopPriceListenerComponent)GetComponent(ShopComponentsLookup.ShopPriceListener); } }

public bool hasShopPriceListener { get { return HasComponent(ShopComponentsLookup.ShopPriceListener); } }

public void AddShopPriceListener(System.Collections.Generic.List<IShopPriceListener> newValue) {
    var index = ShopComponentsLookup.ShopPriceListener;
    var component = (ShopPriceListenerComponent)CreateComponent(index, typeof(ShopPriceListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopPriceListener(System.Collections.Generic.List<IShopPriceListener> newValue) {
    var index = ShopComponentsLookup.ShopPriceListener;
    var component = (ShopPriceListenerComponent)CreateComponent(index, typeof(ShopPriceListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopPriceListener() {
    RemoveComponent(ShopComponentsLookup.ShopPriceListener);
}

/// <summary>
/// Appends to the stored list, or to a new one, and writes it back via Replace.
/// </summary>
public void AddShopPriceListener(IShopPriceListener value) {
    var list = hasShopPriceListener ? shopPriceListener.value : new System.Collections.Generic.List<IShopPriceListener>();
    list.Add(value);
    ReplaceShopPriceListener(list);
}

/// <summary>
/// Requires the component and removes only the first match of the listener.
/// </summary>
public void RemoveShopPriceListener(IShopPriceListener value, bool removeComponentWhenEmpty = true) {
    var list = shopPriceListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopPriceListener();
    } else {
        ReplaceShopPriceListener(list);
    }
}

/// <summary>
/// Listener list under ShopTimeRemainingListener.
/// </summary>
public ShopTimeRemainingListenerComponent shopTimeRemainingListener { get { return (ShopTimeRemainingListenerComponent)GetComponent(ShopComponentsLookup.ShopTimeRemainingListener); } }

public bool hasShopTimeRemainingListener { get { return HasComponent(ShopComponentsLookup.ShopTimeRemainingListener); } }

public void AddShopTimeRemainingListener(System.Collections.Generic.List<IShopTimeRemainingListener> newValue) {
    var index = ShopComponentsLookup.ShopTimeRemainingListener;
    var component = (ShopTimeRemainingListenerComponent)CreateComponent(index, typeof(ShopTimeRemainingListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopTimeRemainingListener(System.Collections.Generic.List<IShopTimeRemainingListener> newValue) {
    var index = ShopComponentsLookup.ShopTimeRemainingListener;
    var component = (ShopTimeRemainingListenerComponent)CreateComponent(index, typeof(ShopTimeRemainingListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopTimeRemainingListener() {
    RemoveComponent(ShopComponentsLookup.ShopTimeRemainingListener);
}

/// <summary>
/// Appends one listener and replaces the component so the change is raised.
/// </summary>
public void AddShopTimeRemainingListener(IShopTimeRemainingListener value) {
    var list = hasShopTimeRemainingListener ? shopTimeRemainingListener.value : new System.Collections.Generic.List<IShopTimeRemainingListener>();
    list.Add(value);
    ReplaceShopTimeRemainingListener(list);
}

/// <summary>
/// An emptied list detaches the component unless removeComponentWhenEmpty is false.
/// </summary>
public void RemoveShopTimeRemainingListener(IShopTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
    var list = shopTimeRemainingListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopTimeRemainingListener();
    } else {
        ReplaceShopTimeRemainingListener(list);
    }
}

/// <summary>
/// Listener list under ShopTimeRemainingRemovedListener, kept separate from the time-remaining list
/// above.
/// </summary>
public ShopTimeRemainingRemovedListenerComponent shopTimeRemainingRemovedListener { get { return (ShopTimeRemainingRemovedListenerComponent)GetComponent(ShopComponentsLookup.ShopTimeRemainingRemovedListener); } }

public bool hasShopTimeRemainingRemovedListener { get { return HasComponent(ShopComponentsLookup.ShopTimeRemainingRemovedListener); } }

public void AddShopTimeRemainingRemovedListener(System.Collections.Generic.List<IShopTimeRemainingRemovedListener> newValue) {
    var index = ShopComponentsLookup.ShopTimeRemainingRemovedListener;
    var component = (ShopTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ShopTimeRemainingRemovedListenerComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceShopTimeRemainingRemovedListener(System.Collections.Generic.List<IShopTimeRemainingRemovedListener> newValue) {
    var index = ShopComponentsLookup.ShopTimeRemainingRemovedListener;
    var component = (ShopTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ShopTimeRemainingRemovedListenerComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveShopTimeRemainingRemovedListener() {
    RemoveComponent(ShopComponentsLookup.ShopTimeRemainingRemovedListener);
}

/// <summary>
/// Appends to the stored or a new list and writes it back.
/// </summary>
public void AddShopTimeRemainingRemovedListener(IShopTimeRemainingRemovedListener value) {
    var list = hasShopTimeRemainingRemovedListener ? shopTimeRemainingRemovedListener.value : new System.Collections.Generic.List<IShopTimeRemainingRemovedListener>();
    list.Add(value);
    ReplaceShopTimeRemainingRemovedListener(list);
}

/// <summary>
/// First match removed; the component must be attached before calling.
/// </summary>
public void RemoveShopTimeRemainingRemovedListener(IShopTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
    var list = shopTimeRemainingRemovedListener.value;
    list.Remove(value);
    if (removeComponentWhenEmpty && list.Count == 0) {
        RemoveShopTimeRemainingRemovedListener();
    } else {
        ReplaceShopTimeRemainingRemovedListener(list);
    }
}

/// <summary>
/// Time remaining held as a float. Nothing here bounds or decrements it, so its range is whatever
/// callers write.
/// </summary>
public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(ShopComponentsLookup.TimeRemaining); } }

public bool hasTimeRemaining { get { return HasComponent(ShopComponentsLookup.TimeRemaining); } }

/// <summary>
/// Attaches the value; fails when a time-remaining component already exists.
/// </summary>
public void AddTimeRemaining(float newValue) {
    var index = ShopComponentsLookup.TimeRemaining;
    var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
    component.value = newValue;
    AddComponent(index, component);
}

/// <summary>
/// Works whether or not the component exists and raises an event on every call, which makes it the
/// write to use for repeated updates.
/// </summary>
public void ReplaceTimeRemaining(float newValue) {
    var index = ShopComponentsLookup.TimeRemaining;
    var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

public void RemoveTimeRemaining() {
    RemoveComponent(ShopComponentsLookup.TimeRemaining);
}

/// <summary>
/// UiHandler component holding a reference to a UiEntity in its handler field.
/// </summary>
public UiHandlerComponent uiHandler { get { return (UiHandlerComponent)GetComponent(ShopComponentsLookup.UiHandler); } }

public bool hasUiHandler { get { return HasComponent(ShopComponentsLookup.UiHandler); } }

/// <summary>
/// Stores the given UiEntity in the handler field; fails if a handler is already attached.
/// </summary>
public void AddUiHandler(UiEntity newHandler) {
    var index = ShopComponentsLookup.UiHandler;
    var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
    component.handler = newHandler;
    AddComponent(index, component);
}

/// <summary>
/// Swaps the handler reference or adds one when none is attached.
/// </summary>
public void ReplaceUiHandler(UiEntity newHandler) {
    var index = ShopComponentsLookup.UiHandler;
    var component = (UiHandlerComponent)CreateComponent(index, typeof(UiHandlerComponent));
    component.handler = newHandler;
    ReplaceComponent(index, component);
}

public void RemoveUiHandler() {
    RemoveComponent(ShopComponentsLookup.UiHandler);
}

/// <summary>
/// View component holding an IView; check hasView before reading.
/// </summary>
public ViewComponent view { get { return (ViewComponent)GetComponent(ShopComponentsLookup.View); } }

public bool hasView { get { return HasComponent(ShopComponentsLookup.View); } }

/// <summary>
/// Attaches the view; a second Add fails, so swap views with ReplaceView.
/// </summary>
public void AddView(IView newValue) {
    var index = ShopComponentsLookup.View;
    var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
    component.value = newValue;
    AddComponent(index, component);
}

public void ReplaceView(IView newValue) {
    var index = ShopComponentsLookup.View;
    var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
    component.value = newValue;
    ReplaceComponent(index, component);
}

/// <summary>
/// Detaches the view component; the component must be present.
/// </summary>
public void RemoveView() {
    RemoveComponent(ShopComponentsLookup.View);
}

}
