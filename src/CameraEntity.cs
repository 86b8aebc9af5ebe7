/// <summary>
/// Gives camera-context entities typed access to their components, each stored in the base Entity
/// under an index from CameraComponentsLookup. Value components all follow one pattern. The getter
/// casts GetComponent and the has-property tests HasComponent. Add or Replace gets an instance from
/// CreateComponent, copies the arguments into its fields and passes it to AddComponent or
/// ReplaceComponent, which raises the entity's change events. Flag components with no arguments are
/// switched on and off through bool properties instead. The three listener components each hold a
/// list of subscribers, which single-listener overloads grow or shrink in place and then republish
/// through Replace.
/// </summary>
public sealed class CameraEntity : Entitas.Entity, IDestroyableEntity, IParentableEntity, IPositionableEntity, IViewableEntity, IAssetEntity, IAssetLoadedEntity, IDestroyedEntity, IParentEntity, IPositionEntity, IRelativePositionEntity, IViewEntity {

    /// <summary>
    /// Fallback instance for the isAssetLoaded flag when the component pool is empty. The setter
    /// never writes into it, so one object can be attached to many entities without carrying
    /// per-entity data.
    /// </summary>
    static readonly AssetLoadedComponent assetLoadedComponent = new AssetLoadedComponent();
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Entitas GetComponent throws when the component is absent, so check hasAsset first when
    /// presence is not guaranteed.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(CameraComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(CameraComponentsLookup.Asset); } }

    /// <summary>
    /// AddComponent rejects an entity that already has this component, so use ReplaceAsset to
    /// overwrite. CreateComponent may return a pooled instance with old data, which is why every
    /// field is assigned before the component is attached.
    /// </summary>
    public void AddAsset(string newName) {
        var index = CameraComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component rather than editing the attached one, so replace observers receive
    /// a new instance. If the component was missing, ReplaceComponent adds it instead of failing.
    /// </summary>
    public void ReplaceAsset(string newName) {
        var index = CameraComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.name = newName;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws here if the entity has no Asset component.
    /// </summary>
    public void RemoveAsset() {
        RemoveComponent(CameraComponentsLookup.Asset);
    }

    /// <summary>
    /// The flag has no stored bool: true means the AssetLoaded component is attached and false
    /// means it is not.
    /// </summary>
    public bool isAssetLoaded {
        get { return HasComponent(CameraComponentsLookup.AssetLoaded); }
        set {
            // Skipping equal values keeps AddComponent from running on an entity that already has
            // the flag, where it would throw. It also keeps RemoveComponent away from a component
            // that is absent. For example, setting true on an already flagged entity does nothing
            // and raises no event.
            if (value != isAssetLoaded) {
                var index = CameraComponentsLookup.AssetLoaded;
                if (value) {
                    // Reuses an instance from the pool when one is available, and otherwise falls
                    // back to the shared static instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : assetLoadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public CameraComponent camera { get { return (CameraComponent)GetComponent(CameraComponentsLookup.Camera); } }
    public bool hasCamera { get { return HasComponent(CameraComponentsLookup.Camera); } }

    public void AddCamera(UnityEngine.Camera newValue) {
        var index = CameraComponentsLookup.Camera;
        var component = (CameraComponent)CreateComponent(index, typeof(CameraComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCamera(UnityEngine.Camera newValue) {
        var index = CameraComponentsLookup.Camera;
        var component = (CameraComponent)CreateComponent(index, typeof(CameraComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCamera() {
        RemoveComponent(CameraComponentsLookup.Camera);
    }

    public CameraDestroyedListenerComponent cameraDestroyedListener { get { return (CameraDestroyedListenerComponent)GetComponent(CameraComponentsLookup.CameraDestroyedListener); } }
    public bool hasCameraDestroyedListener { get { return HasComponent(CameraComponentsLookup.CameraDestroyedListener); } }

    /// <summary>
    /// The list is stored by reference, so later edits through the caller's own reference show up
    /// in the component without any replace event.
    /// </summary>
    public void AddCameraDestroyedListener(System.Collections.Generic.List<ICameraDestroyedListener> newValue) {
        var index = CameraComponentsLookup.CameraDestroyedListener;
        var component = (CameraDestroyedListenerComponent)CreateComponent(index, typeof(CameraDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraDestroyedListener(System.Collections.Generic.List<ICameraDestroyedListener> newValue) {
        var index = CameraComponentsLookup.CameraDestroyedListener;
        var component = (CameraDestroyedListenerComponent)CreateComponent(index, typeof(CameraDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraDestroyedListener() {
        RemoveComponent(CameraComponentsLookup.CameraDestroyedListener);
    }

    /// <summary>
    /// Example: with no component, adding listener A creates the list [A], and Replace attaches it.
    /// Adding B then appends to that same list, giving [A, B], and Replace wraps it in a new
    /// component so replace observers run again.
    /// </summary>
    public void AddCameraDestroyedListener(ICameraDestroyedListener value) {
        var listeners = hasCameraDestroyedListener
            ? cameraDestroyedListener.value
            : new System.Collections.Generic.List<ICameraDestroyedListener>();
        // This mutates the list held by the current component, and only the Replace that follows
        // announces the change.
        listeners.Add(value);
        ReplaceCameraDestroyedListener(listeners);
    }

    /// <summary>
    /// Precondition: the entity must already have this component, because the getter on the next
    /// line throws otherwise.
    /// </summary>
    public void RemoveCameraDestroyedListener(ICameraDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cameraDestroyedListener.value;
        // List.Remove returns false for a listener that is not present and leaves the list
        // unchanged. The method still replaces the component either way.
        listeners.Remove(value);
        // Example: with list [A], removing A leaves 0 entries, so the component is detached. With
        // removeComponentWhenEmpty false, the component stays with an empty list, and a later
        // single-listener add appends to that same list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCameraDestroyedListener();
        } else {
            ReplaceCameraDestroyedListener(listeners);
        }
    }

    public CameraParentListenerComponent cameraParentListener { get { return (CameraParentListenerComponent)GetComponent(CameraComponentsLookup.CameraParentListener); } }
    public bool hasCameraParentListener { get { return HasComponent(CameraComponentsLookup.CameraParentListener); } }

    public void AddCameraParentListener(System.Collections.Generic.List<ICameraParentListener> newValue) {
        var index = CameraComponentsLookup.CameraParentListener;
        var component = (CameraParentListenerComponent)CreateComponent(index, typeof(CameraParentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraParentListener(System.Collections.Generic.List<ICameraParentListener> newValue) {
        var index = CameraComponentsLookup.CameraParentListener;
        var component = (CameraParentListenerComponent)CreateComponent(index, typeof(CameraParentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraParentListener() {
        RemoveComponent(CameraComponentsLookup.CameraParentListener);
    }

    /// <summary>
    /// Same grow-and-republish steps as the destroyed-listener overload, applied to parent
    /// listeners.
    /// </summary>
    public void AddCameraParentListener(ICameraParentListener value) {
        var listeners = hasCameraParentListener
            ? cameraParentListener.value
            : new System.Collections.Generic.List<ICameraParentListener>();
        listeners.Add(value);
        ReplaceCameraParentListener(listeners);
    }

    /// <summary>
    /// Same rules as destroyed-listener removal: the component must already exist, and it is
    /// detached only when the list empties and removeComponentWhenEmpty is true.
    /// </summary>
    public void RemoveCameraParentListener(ICameraParentListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cameraParentListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCameraParentListener();
        } else {
            ReplaceCameraParentListener(listeners);
        }
    }

    public CameraPositionListenerComponent cameraPositionListener { get { return (CameraPositionListenerComponent)GetComponent(CameraComponentsLookup.CameraPositionListener); } }
    public bool hasCameraPositionListener { get { return HasComponent(CameraComponentsLookup.CameraPositionListener); } }

    public void AddCameraPositionListener(System.Collections.Generic.List<ICameraPositionListener> newValue) {
        var index = CameraComponentsLookup.CameraPositionListener;
        var component = (CameraPositionListenerComponent)CreateComponent(index, typeof(CameraPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCameraPositionListener(System.Collections.Generic.List<ICameraPositionListener> newValue) {
        var index = CameraComponentsLookup.CameraPositionListener;
        var component = (CameraPositionListenerComponent)CreateComponent(index, typeof(CameraPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraPositionListener() {
        RemoveComponent(CameraComponentsLookup.CameraPositionListener);
    }

    /// <summary>
    /// Same grow-and-republish steps as the other single-listener overloads, applied to position
    /// listeners.
    /// </summary>
    public void AddCameraPositionListener(ICameraPositionListener value) {
        var listeners = hasCameraPositionListener
            ? cameraPositionListener.value
            : new System.Collections.Generic.List<ICameraPositionListener>();
        listeners.Add(value);
        ReplaceCameraPositionListener(listeners);
    }

    /// <summary>
    /// Requires the position-listener component to be present. An emptied list detaches it unless
    /// removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveCameraPositionListener(ICameraPositionListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cameraPositionListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCameraPositionListener();
        } else {
            ReplaceCameraPositionListener(listeners);
        }
    }

    /// <summary>
    /// Uses the same presence-as-flag scheme as isAssetLoaded, with destroyedComponent as the
    /// fallback when the pool is empty.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(CameraComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = CameraComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public LockedPositionComponent lockedPosition { get { return (LockedPositionComponent)GetComponent(CameraComponentsLookup.LockedPosition); } }
    public bool hasLockedPosition { get { return HasComponent(CameraComponentsLookup.LockedPosition); } }

    /// <summary>
    /// Vector3 is a struct, so the component keeps its own copy of the coordinates, and later
    /// changes to the caller's variable do not reach it.
    /// </summary>
    public void AddLockedPosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.LockedPosition;
        var component = (LockedPositionComponent)CreateComponent(index, typeof(LockedPositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLockedPosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.LockedPosition;
        var component = (LockedPositionComponent)CreateComponent(index, typeof(LockedPositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLockedPosition() {
        RemoveComponent(CameraComponentsLookup.LockedPosition);
    }

    public ParentComponent parent { get { return (ParentComponent)GetComponent(CameraComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(CameraComponentsLookup.Parent); } }

    /// <summary>
    /// Both values go into one component. ReplaceParent must be given both again because it builds
    /// a new component rather than editing a single field.
    /// </summary>
    public void AddParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CameraComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        AddComponent(index, component);
    }

    public void ReplaceParent(UnityEngine.Transform newValue, bool newWorldPositionStays) {
        var index = CameraComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        component.worldPositionStays = newWorldPositionStays;
        ReplaceComponent(index, component);
    }

    public void RemoveParent() {
        RemoveComponent(CameraComponentsLookup.Parent);
    }

    public PositionComponent position { get { return (PositionComponent)GetComponent(CameraComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(CameraComponentsLookup.Position); } }

    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call takes a pooled or new component and raises a replace event, even when the new
    /// vector equals the current one.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(CameraComponentsLookup.Position);
    }

    public RelativePositionComponent relativePosition { get { return (RelativePositionComponent)GetComponent(CameraComponentsLookup.RelativePosition); } }
    public bool hasRelativePosition { get { return HasComponent(CameraComponentsLookup.RelativePosition); } }

    public void AddRelativePosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like ReplacePosition, this always installs a new instance. Observers therefore see a change
    /// even for identical values.
    /// </summary>
    public void ReplaceRelativePosition(UnityEngine.Vector3 newValue) {
        var index = CameraComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRelativePosition() {
        RemoveComponent(CameraComponentsLookup.RelativePosition);
    }

    public TweenerComponent tweener { get { return (TweenerComponent)GetComponent(CameraComponentsLookup.Tweener); } }
    public bool hasTweener { get { return HasComponent(CameraComponentsLookup.Tweener); } }

    /// <summary>
    /// Only the tweener reference is stored; nothing in this class starts, kills or completes it.
    /// </summary>
    public void AddTweener(DG.Tweening.Tweener newShakeTweener) {
        var index = CameraComponentsLookup.Tweener;
        var component = (TweenerComponent)CreateComponent(index, typeof(TweenerComponent));
        component.shakeTweener = newShakeTweener;
        AddComponent(index, component);
    }

    public void ReplaceTweener(DG.Tweening.Tweener newShakeTweener) {
        var index = CameraComponentsLookup.Tweener;
        var component = (TweenerComponent)CreateComponent(index, typeof(TweenerComponent));
        component.shakeTweener = newShakeTweener;
        ReplaceComponent(index, component);
    }

    public void RemoveTweener() {
        RemoveComponent(CameraComponentsLookup.Tweener);
    }

    public ViewComponent view { get { return (ViewComponent)GetComponent(CameraComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(CameraComponentsLookup.View); } }

    /// <summary>
    /// The view is held through the IView interface, so any implementation can be attached. As with
    /// the other components, AddView throws if a view is already present, while ReplaceView does
    /// not.
    /// </summary>
    public void AddView(IView newValue) {
        var index = CameraComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceView(IView newValue) {
        var index = CameraComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(CameraComponentsLookup.View);
    }
}
