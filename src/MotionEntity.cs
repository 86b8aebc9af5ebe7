/// <summary>
/// Gives typed access to the components of a motion entity. For each component kind there is a
/// getter, a has-check, and Add, Replace and Remove methods. Each of these gets the index from
/// MotionComponentsLookup, obtains an instance through CreateComponent, fills its one field and
/// passes it to the base Entity. Listener-list components also get overloads that add or remove a
/// single listener: they edit the stored list and send it back through Replace. Cell has no data
/// and is exposed as a bool. Under Entitas rules, Add expects the component to be absent, Remove
/// expects it to be present, and Replace accepts either.
/// </summary>
public sealed class MotionEntity : Entitas.Entity, global::ICardEntity, global::IHandlerEntity, global::IPositionEntity, global::IRelativePositionEntity, global::ITimeScaleEntity {

    /// <summary>
    /// This shared fallback instance for the Cell flag is used only when the pool for Cell's index
    /// is empty. The isCell setter writes no fields into it, so the same object can sit on several
    /// entities at once.
    /// </summary>
    static readonly CellComponent cellComponent = new CellComponent();

    /// <summary>
    /// Read this only when hasAnyCellListener is true, because Entitas raises an error when asked
    /// for a component the entity lacks.
    /// </summary>
    public AnyCellListenerComponent anyCellListener { get { return (AnyCellListenerComponent)GetComponent(MotionComponentsLookup.AnyCellListener); } }
    public bool hasAnyCellListener { get { return HasComponent(MotionComponentsLookup.AnyCellListener); } }

    /// <summary>
    /// Use this only when the entity does not yet have this component, because Entitas rejects a
    /// second Add for the same index. CreateComponent may return a reused pooled instance, which is
    /// why the field is always assigned before AddComponent.
    /// </summary>
    public void AddAnyCellListener(System.Collections.Generic.List<IAnyCellListener> newValue) {
        var index = MotionComponentsLookup.AnyCellListener;
        var component = (AnyCellListenerComponent)CreateComponent(index, typeof(AnyCellListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// This adds the component if it is missing and swaps it if it is present. A new instance is
    /// filled instead of editing the current one, so the swap goes through ReplaceComponent and is
    /// reported as a change.
    /// </summary>
    public void ReplaceAnyCellListener(System.Collections.Generic.List<IAnyCellListener> newValue) {
        var index = MotionComponentsLookup.AnyCellListener;
        var component = (AnyCellListenerComponent)CreateComponent(index, typeof(AnyCellListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This drops the whole listener list in one call. Entitas rejects removing a component that is
    /// not present.
    /// </summary>
    public void RemoveAnyCellListener() {
        RemoveComponent(MotionComponentsLookup.AnyCellListener);
    }

    /// <summary>
    /// If the component exists, the listener is appended to the same list object already stored;
    /// otherwise a new list is made. In both cases the list is sent back through Replace so the
    /// change shows up as a component replacement. There is no duplicate check, so adding listener
    /// A twice stores it twice.
    /// </summary>
    public void AddAnyCellListener(IAnyCellListener value) {
        var listeners = hasAnyCellListener
            ? anyCellListener.value
            : new System.Collections.Generic.List<IAnyCellListener>();
        listeners.Add(value);
        ReplaceAnyCellListener(listeners);
    }

    /// <summary>
    /// The component must already be present because its value is read at once. List.Remove drops
    /// only the first match and does nothing if the listener is absent. For example, [A, A] minus A
    /// leaves [A] with a count of 1, so Replace runs. [A] minus A leaves a count of 0, so the
    /// component is removed, unless removeComponentWhenEmpty is false, in which case an empty list
    /// stays attached.
    /// </summary>
    public void RemoveAnyCellListener(IAnyCellListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCellListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCellListener();
        } else {
            ReplaceAnyCellListener(listeners);
        }
    }

    /// <summary>
    /// This uses the same list-in-a-component layout as AnyCellListener, but it holds
    /// IAnyCellRemovedListener entries under its own index, so the two lists change independently.
    /// </summary>
    public AnyCellRemovedListenerComponent anyCellRemovedListener { get { return (AnyCellRemovedListenerComponent)GetComponent(MotionComponentsLookup.AnyCellRemovedListener); } }
    public bool hasAnyCellRemovedListener { get { return HasComponent(MotionComponentsLookup.AnyCellRemovedListener); } }

    /// <summary>
    /// Like the other Add methods, this fails if the entity already carries this component.
    /// </summary>
    public void AddAnyCellRemovedListener(System.Collections.Generic.List<IAnyCellRemovedListener> newValue) {
        var index = MotionComponentsLookup.AnyCellRemovedListener;
        var component = (AnyCellRemovedListenerComponent)CreateComponent(index, typeof(AnyCellRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCellRemovedListener(System.Collections.Generic.List<IAnyCellRemovedListener> newValue) {
        var index = MotionComponentsLookup.AnyCellRemovedListener;
        var component = (AnyCellRemovedListenerComponent)CreateComponent(index, typeof(AnyCellRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCellRemovedListener() {
        RemoveComponent(MotionComponentsLookup.AnyCellRemovedListener);
    }

    /// <summary>
    /// When the component exists, the listener goes into the list already stored. Any code holding
    /// that list object sees the addition before Replace runs.
    /// </summary>
    public void AddAnyCellRemovedListener(IAnyCellRemovedListener value) {
        var listeners = hasAnyCellRemovedListener
            ? anyCellRemovedListener.value
            : new System.Collections.Generic.List<IAnyCellRemovedListener>();
        listeners.Add(value);
        ReplaceAnyCellRemovedListener(listeners);
    }

    /// <summary>
    /// If the component is absent, this fails at the getter instead of being ignored. A listener
    /// that was added twice needs two calls to be fully removed.
    /// </summary>
    public void RemoveAnyCellRemovedListener(IAnyCellRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCellRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCellRemovedListener();
        } else {
            ReplaceAnyCellRemovedListener(listeners);
        }
    }

    /// <summary>
    /// The Card component holds a single CardType, stored in its type field, and the setters below
    /// assign nothing else.
    /// </summary>
    public CardComponent card { get { return (CardComponent)GetComponent(MotionComponentsLookup.Card); } }
    public bool hasCard { get { return HasComponent(MotionComponentsLookup.Card); } }

    public void AddCard(CardType newType) {
        var index = MotionComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing changes the card type in one step, without a Remove followed by an Add.
    /// </summary>
    public void ReplaceCard(CardType newType) {
        var index = MotionComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveCard() {
        RemoveComponent(MotionComponentsLookup.Card);
    }

    /// <summary>
    /// CarsMotionWorld holds one float named speed. Nothing here checks its range, so zero or
    /// negative values are stored as given.
    /// </summary>
    public CarsMotionWorldComponent carsMotionWorld { get { return (CarsMotionWorldComponent)GetComponent(MotionComponentsLookup.CarsMotionWorld); } }
    public bool hasCarsMotionWorld { get { return HasComponent(MotionComponentsLookup.CarsMotionWorld); } }

    public void AddCarsMotionWorld(float newSpeed) {
        var index = MotionComponentsLookup.CarsMotionWorld;
        var component = (CarsMotionWorldComponent)CreateComponent(index, typeof(CarsMotionWorldComponent));
        component.speed = newSpeed;
        AddComponent(index, component);
    }

    public void ReplaceCarsMotionWorld(float newSpeed) {
        var index = MotionComponentsLookup.CarsMotionWorld;
        var component = (CarsMotionWorldComponent)CreateComponent(index, typeof(CarsMotionWorldComponent));
        component.speed = newSpeed;
        ReplaceComponent(index, component);
    }

    public void RemoveCarsMotionWorld() {
        RemoveComponent(MotionComponentsLookup.CarsMotionWorld);
    }

    /// <summary>
    /// Cell is a flag: being present means true. The getter only asks whether the index is set.
    /// </summary>
    public bool isCell {
        get { return HasComponent(MotionComponentsLookup.Cell); }
        set {
            // Setting the current value again does nothing, so Add is never called on an entity
            // that already has the flag and Remove is never called on one without it.
            if (value != isCell) {
                var index = MotionComponentsLookup.Cell;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A pooled instance is preferred; the static one is used only when the pool
                    // for this index is empty. No fields are written because the flag carries no
                    // data.
                    var component = componentPool.Count > 0
                        ? componentPool.Pop()
                        : cellComponent;
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Handler stores a reference to a CarEntity rather than a copy, so it always points at that
    /// live car entity.
    /// </summary>
    public HandlerComponent handler { get { return (HandlerComponent)GetComponent(MotionComponentsLookup.Handler); } }
    public bool hasHandler { get { return HasComponent(MotionComponentsLookup.Handler); } }

    /// <summary>
    /// A null CarEntity is not rejected here and would be stored as given.
    /// </summary>
    public void AddHandler(CarEntity newValue) {
        var index = MotionComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHandler(CarEntity newValue) {
        var index = MotionComponentsLookup.Handler;
        var component = (HandlerComponent)CreateComponent(index, typeof(HandlerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHandler() {
        RemoveComponent(MotionComponentsLookup.Handler);
    }

    /// <summary>
    /// Vector2 is a struct, so the edge value is copied into the component, and later changes to
    /// the caller's vector do not affect it.
    /// </summary>
    public LeftEdgeComponent leftEdge { get { return (LeftEdgeComponent)GetComponent(MotionComponentsLookup.LeftEdge); } }
    public bool hasLeftEdge { get { return HasComponent(MotionComponentsLookup.LeftEdge); } }

    public void AddLeftEdge(UnityEngine.Vector2 newValue) {
        var index = MotionComponentsLookup.LeftEdge;
        var component = (LeftEdgeComponent)CreateComponent(index, typeof(LeftEdgeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLeftEdge(UnityEngine.Vector2 newValue) {
        var index = MotionComponentsLookup.LeftEdge;
        var component = (LeftEdgeComponent)CreateComponent(index, typeof(LeftEdgeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeftEdge() {
        RemoveComponent(MotionComponentsLookup.LeftEdge);
    }

    /// <summary>
    /// This list holds IMotionAnyCardListener entries in a component separate from the cell
    /// listeners, so they are registered and removed on their own.
    /// </summary>
    public MotionAnyCardListenerComponent motionAnyCardListener { get { return (MotionAnyCardListenerComponent)GetComponent(MotionComponentsLookup.MotionAnyCardListener); } }
    public bool hasMotionAnyCardListener { get { return HasComponent(MotionComponentsLookup.MotionAnyCardListener); } }

    public void AddMotionAnyCardListener(System.Collections.Generic.List<IMotionAnyCardListener> newValue) {
        var index = MotionComponentsLookup.MotionAnyCardListener;
        var component = (MotionAnyCardListenerComponent)CreateComponent(index, typeof(MotionAnyCardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMotionAnyCardListener(System.Collections.Generic.List<IMotionAnyCardListener> newValue) {
        var index = MotionComponentsLookup.MotionAnyCardListener;
        var component = (MotionAnyCardListenerComponent)CreateComponent(index, typeof(MotionAnyCardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMotionAnyCardListener() {
        RemoveComponent(MotionComponentsLookup.MotionAnyCardListener);
    }

    /// <summary>
    /// This appends to the stored list or to a new one and resubmits it through Replace. It
    /// performs no duplicate check.
    /// </summary>
    public void AddMotionAnyCardListener(IMotionAnyCardListener value) {
        var listeners = hasMotionAnyCardListener
            ? motionAnyCardListener.value
            : new System.Collections.Generic.List<IMotionAnyCardListener>();
        listeners.Add(value);
        ReplaceMotionAnyCardListener(listeners);
    }

    /// <summary>
    /// This requires the component to be present. With removeComponentWhenEmpty left true, taking
    /// out the last listener removes the component itself.
    /// </summary>
    public void RemoveMotionAnyCardListener(IMotionAnyCardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = motionAnyCardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMotionAnyCardListener();
        } else {
            ReplaceMotionAnyCardListener(listeners);
        }
    }

    /// <summary>
    /// This is the card-removal counterpart of the list above. Its entries are
    /// IMotionAnyCardRemovedListener and it has its own component index.
    /// </summary>
    public MotionAnyCardRemovedListenerComponent motionAnyCardRemovedListener { get { return (MotionAnyCardRemovedListenerComponent)GetComponent(MotionComponentsLookup.MotionAnyCardRemovedListener); } }
    public bool hasMotionAnyCardRemovedListener { get { return HasComponent(MotionComponentsLookup.MotionAnyCardRemovedListener); } }

    public void AddMotionAnyCardRemovedListener(System.Collections.Generic.List<IMotionAnyCardRemovedListener> newValue) {
        var index = MotionComponentsLookup.MotionAnyCardRemovedListener;
        var component = (MotionAnyCardRemovedListenerComponent)CreateComponent(index, typeof(MotionAnyCardRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMotionAnyCardRemovedListener(System.Collections.Generic.List<IMotionAnyCardRemovedListener> newValue) {
        var index = MotionComponentsLookup.MotionAnyCardRemovedListener;
        var component = (MotionAnyCardRemovedListenerComponent)CreateComponent(index, typeof(MotionAnyCardRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMotionAnyCardRemovedListener() {
        RemoveComponent(MotionComponentsLookup.MotionAnyCardRemovedListener);
    }

    /// <summary>
    /// Registering here leaves the MotionAnyCardListener list untouched.
    /// </summary>
    public void AddMotionAnyCardRemovedListener(IMotionAnyCardRemovedListener value) {
        var listeners = hasMotionAnyCardRemovedListener
            ? motionAnyCardRemovedListener.value
            : new System.Collections.Generic.List<IMotionAnyCardRemovedListener>();
        listeners.Add(value);
        ReplaceMotionAnyCardRemovedListener(listeners);
    }

    /// <summary>
    /// Removing a listener that is not in the list leaves the count unchanged. The list is still
    /// resubmitted through Replace, or the component is removed if the list was already empty.
    /// </summary>
    public void RemoveMotionAnyCardRemovedListener(IMotionAnyCardRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = motionAnyCardRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMotionAnyCardRemovedListener();
        } else {
            ReplaceMotionAnyCardRemovedListener(listeners);
        }
    }

    /// <summary>
    /// This list holds IMotionPositionListener entries. Like the other listener lists, it is stored
    /// directly in the component, so edits reach the stored object.
    /// </summary>
    public MotionPositionListenerComponent motionPositionListener { get { return (MotionPositionListenerComponent)GetComponent(MotionComponentsLookup.MotionPositionListener); } }
    public bool hasMotionPositionListener { get { return HasComponent(MotionComponentsLookup.MotionPositionListener); } }

    public void AddMotionPositionListener(System.Collections.Generic.List<IMotionPositionListener> newValue) {
        var index = MotionComponentsLookup.MotionPositionListener;
        var component = (MotionPositionListenerComponent)CreateComponent(index, typeof(MotionPositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMotionPositionListener(System.Collections.Generic.List<IMotionPositionListener> newValue) {
        var index = MotionComponentsLookup.MotionPositionListener;
        var component = (MotionPositionListenerComponent)CreateComponent(index, typeof(MotionPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMotionPositionListener() {
        RemoveComponent(MotionComponentsLookup.MotionPositionListener);
    }

    /// <summary>
    /// The first call creates the component with a one-entry list; later calls extend that same
    /// list.
    /// </summary>
    public void AddMotionPositionListener(IMotionPositionListener value) {
        var listeners = hasMotionPositionListener
            ? motionPositionListener.value
            : new System.Collections.Generic.List<IMotionPositionListener>();
        listeners.Add(value);
        ReplaceMotionPositionListener(listeners);
    }

    /// <summary>
    /// Passing false for removeComponentWhenEmpty keeps an empty list attached, so
    /// hasMotionPositionListener stays true.
    /// </summary>
    public void RemoveMotionPositionListener(IMotionPositionListener value, bool removeComponentWhenEmpty = true) {
        var listeners = motionPositionListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMotionPositionListener();
        } else {
            ReplaceMotionPositionListener(listeners);
        }
    }

    /// <summary>
    /// NextEntity holds a reference to another MotionEntity. Nothing here sets a matching
    /// PreviousEntity on the target, so keeping both directions in step is left to the caller.
    /// </summary>
    public NextEntityComponent nextEntity { get { return (NextEntityComponent)GetComponent(MotionComponentsLookup.NextEntity); } }
    public bool hasNextEntity { get { return HasComponent(MotionComponentsLookup.NextEntity); } }

    public void AddNextEntity(MotionEntity newValue) {
        var index = MotionComponentsLookup.NextEntity;
        var component = (NextEntityComponent)CreateComponent(index, typeof(NextEntityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceNextEntity(MotionEntity newValue) {
        var index = MotionComponentsLookup.NextEntity;
        var component = (NextEntityComponent)CreateComponent(index, typeof(NextEntityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNextEntity() {
        RemoveComponent(MotionComponentsLookup.NextEntity);
    }

    /// <summary>
    /// Position stores a Vector3 struct by value. Replacing it is the way to move the entity, since
    /// editing a copy read from the getter changes nothing stored.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(MotionComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(MotionComponentsLookup.Position); } }

    public void AddPosition(UnityEngine.Vector3 newValue) {
        var index = MotionComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePosition(UnityEngine.Vector3 newValue) {
        var index = MotionComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(MotionComponentsLookup.Position);
    }

    /// <summary>
    /// PreviousEntity is the reverse link to NextEntity and is set independently of it.
    /// </summary>
    public PreviousEntityComponent previousEntity { get { return (PreviousEntityComponent)GetComponent(MotionComponentsLookup.PreviousEntity); } }
    public bool hasPreviousEntity { get { return HasComponent(MotionComponentsLookup.PreviousEntity); } }

    public void AddPreviousEntity(MotionEntity newValue) {
        var index = MotionComponentsLookup.PreviousEntity;
        var component = (PreviousEntityComponent)CreateComponent(index, typeof(PreviousEntityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePreviousEntity(MotionEntity newValue) {
        var index = MotionComponentsLookup.PreviousEntity;
        var component = (PreviousEntityComponent)CreateComponent(index, typeof(PreviousEntityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePreviousEntity() {
        RemoveComponent(MotionComponentsLookup.PreviousEntity);
    }

    /// <summary>
    /// RelativePosition is a separate component from Position. Both can be present, and neither is
    /// computed from the other in these methods.
    /// </summary>
    public RelativePositionComponent relativePosition { get { return (RelativePositionComponent)GetComponent(MotionComponentsLookup.RelativePosition); } }
    public bool hasRelativePosition { get { return HasComponent(MotionComponentsLookup.RelativePosition); } }

    public void AddRelativePosition(UnityEngine.Vector3 newValue) {
        var index = MotionComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRelativePosition(UnityEngine.Vector3 newValue) {
        var index = MotionComponentsLookup.RelativePosition;
        var component = (RelativePositionComponent)CreateComponent(index, typeof(RelativePositionComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRelativePosition() {
        RemoveComponent(MotionComponentsLookup.RelativePosition);
    }

    /// <summary>
    /// RightEdge mirrors LeftEdge with its own index, so each edge can be present or absent on its
    /// own.
    /// </summary>
    public RightEdgeComponent rightEdge { get { return (RightEdgeComponent)GetComponent(MotionComponentsLookup.RightEdge); } }
    public bool hasRightEdge { get { return HasComponent(MotionComponentsLookup.RightEdge); } }

    public void AddRightEdge(UnityEngine.Vector2 newValue) {
        var index = MotionComponentsLookup.RightEdge;
        var component = (RightEdgeComponent)CreateComponent(index, typeof(RightEdgeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRightEdge(UnityEngine.Vector2 newValue) {
        var index = MotionComponentsLookup.RightEdge;
        var component = (RightEdgeComponent)CreateComponent(index, typeof(RightEdgeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRightEdge() {
        RemoveComponent(MotionComponentsLookup.RightEdge);
    }

    /// <summary>
    /// SpeedEffector stores an ISpeedEffector reference in a field named effector. A null value is
    /// not rejected here.
    /// </summary>
    public SpeedEffectorComponent speedEffector { get { return (SpeedEffectorComponent)GetComponent(MotionComponentsLookup.SpeedEffector); } }
    public bool hasSpeedEffector { get { return HasComponent(MotionComponentsLookup.SpeedEffector); } }

    public void AddSpeedEffector(ISpeedEffector newEffector) {
        var index = MotionComponentsLookup.SpeedEffector;
        var component = (SpeedEffectorComponent)CreateComponent(index, typeof(SpeedEffectorComponent));
        component.effector = newEffector;
        AddComponent(index, component);
    }

    public void ReplaceSpeedEffector(ISpeedEffector newEffector) {
        var index = MotionComponentsLookup.SpeedEffector;
        var component = (SpeedEffectorComponent)CreateComponent(index, typeof(SpeedEffectorComponent));
        component.effector = newEffector;
        ReplaceComponent(index, component);
    }

    public void RemoveSpeedEffector() {
        RemoveComponent(MotionComponentsLookup.SpeedEffector);
    }

    /// <summary>
    /// TimeScale holds one float. No bounds are applied, so zero, negative or very large values are
    /// stored exactly as passed.
    /// </summary>
    public TimeScaleComponent timeScale { get { return (TimeScaleComponent)GetComponent(MotionComponentsLookup.TimeScale); } }
    public bool hasTimeScale { get { return HasComponent(MotionComponentsLookup.TimeScale); } }

    public void AddTimeScale(float newValue) {
        var index = MotionComponentsLookup.TimeScale;
        var component = (TimeScaleComponent)CreateComponent(index, typeof(TimeScaleComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimeScale(float newValue) {
        var index = MotionComponentsLookup.TimeScale;
        var component = (TimeScaleComponent)CreateComponent(index, typeof(TimeScaleComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, hasTimeScale is false and the timeScale getter must not be read.
    /// </summary>
    public void RemoveTimeScale() {
        RemoveComponent(MotionComponentsLookup.TimeScale);
    }
}
