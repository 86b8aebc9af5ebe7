public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// The only currency amount here stored as a float; the coin and gem amounts below are ints. It
    /// is read through GetComponent, so it is valid only when hasBucksSpend is true.
    /// </summary>
    public BucksSpendComponent bucksSpend { get { return (BucksSpendComponent)GetComponent(StatsComponentsLookup.BucksSpend); } }
    public bool hasBucksSpend { get { return HasComponent(StatsComponentsLookup.BucksSpend); } }

    /// <summary>
    /// For a first value only, since Entitas rejects adding a component the entity already has. To
    /// accumulate, use ReplaceBucksSpend with the sum.
    /// </summary>
    public void AddBucksSpend(float newValue) {
        var index = StatsComponentsLookup.BucksSpend;
        var component = (BucksSpendComponent)CreateComponent(index, typeof(BucksSpendComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example of accumulating: with 2.5 stored, ReplaceBucksSpend(bucksSpend.value + 1.5f)
    /// installs a new component holding 4.0, returns the old instance to the pool and raises the
    /// replaced event.
    /// </summary>
    public void ReplaceBucksSpend(float newValue) {
        var index = StatsComponentsLookup.BucksSpend;
        var component = (BucksSpendComponent)CreateComponent(index, typeof(BucksSpendComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBucksSpend() {
        RemoveComponent(StatsComponentsLookup.BucksSpend);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// An int count kept as its own component, so systems can react to its changes separately from
    /// the other counters.
    /// </summary>
    public CardsInMatchUsedComponent cardsInMatchUsed { get { return (CardsInMatchUsedComponent)GetComponent(StatsComponentsLookup.CardsInMatchUsed); } }
    public bool hasCardsInMatchUsed { get { return HasComponent(StatsComponentsLookup.CardsInMatchUsed); } }

    public void AddCardsInMatchUsed(int newValue) {
        var index = StatsComponentsLookup.CardsInMatchUsed;
        var component = (CardsInMatchUsedComponent)CreateComponent(index, typeof(CardsInMatchUsedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace allocates a fresh pooled component rather than editing the current one. The previous
    /// value stays readable in the old instance only until that instance is reused.
    /// </summary>
    public void ReplaceCardsInMatchUsed(int newValue) {
        var index = StatsComponentsLookup.CardsInMatchUsed;
        var component = (CardsInMatchUsedComponent)CreateComponent(index, typeof(CardsInMatchUsedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardsInMatchUsed() {
        RemoveComponent(StatsComponentsLookup.CardsInMatchUsed);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Read coinsSpend only after checking hasCoinsSpend. The getter does not fall back to zero
    /// when the component is absent.
    /// </summary>
    public CoinsSpendComponent coinsSpend { get { return (CoinsSpendComponent)GetComponent(StatsComponentsLookup.CoinsSpend); } }
    public bool hasCoinsSpend { get { return HasComponent(StatsComponentsLookup.CoinsSpend); } }

    public void AddCoinsSpend(int newValue) {
        var index = StatsComponentsLookup.CoinsSpend;
        var component = (CoinsSpendComponent)CreateComponent(index, typeof(CoinsSpendComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: with 100 stored, ReplaceCoinsSpend(coinsSpend.value + 50) leaves 150. Sums go
    /// through int arithmetic, which in an unchecked context wraps to negative past int.MaxValue
    /// rather than failing.
    /// </summary>
    public void ReplaceCoinsSpend(int newValue) {
        var index = StatsComponentsLookup.CoinsSpend;
        var component = (CoinsSpendComponent)CreateComponent(index, typeof(CoinsSpendComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCoinsSpend() {
        RemoveComponent(StatsComponentsLookup.CoinsSpend);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Shared data-free instance for the CopsDestroyed flag, attached whenever that index's pool is
    /// empty.
    /// </summary>
    static readonly CopsDestroyedComponent copsDestroyedComponent = new CopsDestroyedComponent();

    /// <summary>
    /// A flag: true attaches the component and false removes it. Setting the same value twice is a
    /// no-op, so no duplicate add is attempted.
    /// </summary>
    public bool isCopsDestroyed {
        get { return HasComponent(StatsComponentsLookup.CopsDestroyed); }
        set {
            if (value != isCopsDestroyed) {
                var index = StatsComponentsLookup.CopsDestroyed;
                if (value) {
                    // A pooled instance is preferred, and the static one is the fallback. Either
                    // way the flag is presence-only, so which object is attached does not matter
                    // to readers of isCopsDestroyed.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : copsDestroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Stores a race count as a plain int. Like the other counters, it starts absent until
    /// AddCountRace or ReplaceCountRace is called.
    /// </summary>
    public CountRaceComponent countRace { get { return (CountRaceComponent)GetComponent(StatsComponentsLookup.CountRace); } }
    public bool hasCountRace { get { return HasComponent(StatsComponentsLookup.CountRace); } }

    public void AddCountRace(int newValue) {
        var index = StatsComponentsLookup.CountRace;
        var component = (CountRaceComponent)CreateComponent(index, typeof(CountRaceComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace is the safe way to set this count whether or not it has been set before.
    /// </summary>
    public void ReplaceCountRace(int newValue) {
        var index = StatsComponentsLookup.CountRace;
        var component = (CountRaceComponent)CreateComponent(index, typeof(CountRaceComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCountRace() {
        RemoveComponent(StatsComponentsLookup.CountRace);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Separate from the Analytics entity's shared instance of the same type, because each static
    /// field belongs to its own class. Each context thus attaches its own object.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Same toggle as isCopsDestroyed, but on the Destroyed index. Because of the no-op guard,
    /// flagging an already destroyed entity raises nothing.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(StatsComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = StatsComponentsLookup.Destroyed;
                if (value) {
                    // On an empty pool the static instance is used. Once removed, it enters the
                    // pool and is popped on the next destroy of any StatsEntity.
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
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Total first-place count. It is stored separately from the per-day count below, so updating
    /// one never changes the other.
    /// </summary>
    public FirstPlaceRaceCountComponent firstPlaceRaceCount { get { return (FirstPlaceRaceCountComponent)GetComponent(StatsComponentsLookup.FirstPlaceRaceCount); } }
    public bool hasFirstPlaceRaceCount { get { return HasComponent(StatsComponentsLookup.FirstPlaceRaceCount); } }

    public void AddFirstPlaceRaceCount(int newValue) {
        var index = StatsComponentsLookup.FirstPlaceRaceCount;
        var component = (FirstPlaceRaceCountComponent)CreateComponent(index, typeof(FirstPlaceRaceCountComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFirstPlaceRaceCount(int newValue) {
        var index = StatsComponentsLookup.FirstPlaceRaceCount;
        var component = (FirstPlaceRaceCountComponent)CreateComponent(index, typeof(FirstPlaceRaceCountComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirstPlaceRaceCount() {
        RemoveComponent(StatsComponentsLookup.FirstPlaceRaceCount);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Per-day first-place count. Resetting it means replacing it with 0, or removing the
    /// component, in which case hasFirstPlaceRaceCountInDay becomes false.
    /// </summary>
    public FirstPlaceRaceCountInDayComponent firstPlaceRaceCountInDay { get { return (FirstPlaceRaceCountInDayComponent)GetComponent(StatsComponentsLookup.FirstPlaceRaceCountInDay); } }
    public bool hasFirstPlaceRaceCountInDay { get { return HasComponent(StatsComponentsLookup.FirstPlaceRaceCountInDay); } }

    public void AddFirstPlaceRaceCountInDay(int newValue) {
        var index = StatsComponentsLookup.FirstPlaceRaceCountInDay;
        var component = (FirstPlaceRaceCountInDayComponent)CreateComponent(index, typeof(FirstPlaceRaceCountInDayComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: with 3 stored, ReplaceFirstPlaceRaceCountInDay(0) leaves the component attached
    /// with value 0, unlike RemoveFirstPlaceRaceCountInDay, which detaches it.
    /// </summary>
    public void ReplaceFirstPlaceRaceCountInDay(int newValue) {
        var index = StatsComponentsLookup.FirstPlaceRaceCountInDay;
        var component = (FirstPlaceRaceCountInDayComponent)CreateComponent(index, typeof(FirstPlaceRaceCountInDayComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirstPlaceRaceCountInDay() {
        RemoveComponent(StatsComponentsLookup.FirstPlaceRaceCountInDay);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// An int amount, unlike the float used for the bucks amount. Fractional values cannot be
    /// recorded here.
    /// </summary>
    public GemsSpendComponent gemsSpend { get { return (GemsSpendComponent)GetComponent(StatsComponentsLookup.GemsSpend); } }
    public bool hasGemsSpend { get { return HasComponent(StatsComponentsLookup.GemsSpend); } }

    public void AddGemsSpend(int newValue) {
        var index = StatsComponentsLookup.GemsSpend;
        var component = (GemsSpendComponent)CreateComponent(index, typeof(GemsSpendComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGemsSpend(int newValue) {
        var index = StatsComponentsLookup.GemsSpend;
        var component = (GemsSpendComponent)CreateComponent(index, typeof(GemsSpendComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGemsSpend() {
        RemoveComponent(StatsComponentsLookup.GemsSpend);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Shared fallback instance for the InMatchStats flag, used only when the pool for its index is
    /// empty.
    /// </summary>
    static readonly InMatchStatsComponent inMatchStatsComponent = new InMatchStatsComponent();

    /// <summary>
    /// A presence-only marker, set and cleared through this property. The guard makes assigning
    /// true to an already marked entity harmless.
    /// </summary>
    public bool isInMatchStats {
        get { return HasComponent(StatsComponentsLookup.InMatchStats); }
        set {
            if (value != isInMatchStats) {
                var index = StatsComponentsLookup.InMatchStats;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : inMatchStatsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// A generic int slot. It is the value watched by the integer listeners further down, which are
    /// kept under their own index.
    /// </summary>
    public IntegerComponent integer { get { return (IntegerComponent)GetComponent(StatsComponentsLookup.Integer); } }
    public bool hasInteger { get { return HasComponent(StatsComponentsLookup.Integer); } }

    public void AddInteger(int newValue) {
        var index = StatsComponentsLookup.Integer;
        var component = (IntegerComponent)CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use Replace to change the number after the first set. Assigning integer.value directly would
    /// change it without raising the replaced event.
    /// </summary>
    public void ReplaceInteger(int newValue) {
        var index = StatsComponentsLookup.Integer;
        var component = (IntegerComponent)CreateComponent(index, typeof(IntegerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInteger() {
        RemoveComponent(StatsComponentsLookup.Integer);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Counter with the same Add/Replace/Remove rules as the others. Adding twice without removing
    /// in between is rejected by Entitas.
    /// </summary>
    public OpenedChestsComponent openedChests { get { return (OpenedChestsComponent)GetComponent(StatsComponentsLookup.OpenedChests); } }
    public bool hasOpenedChests { get { return HasComponent(StatsComponentsLookup.OpenedChests); } }

    public void AddOpenedChests(int newValue) {
        var index = StatsComponentsLookup.OpenedChests;
        var component = (OpenedChestsComponent)CreateComponent(index, typeof(OpenedChestsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpenedChests(int newValue) {
        var index = StatsComponentsLookup.OpenedChests;
        var component = (OpenedChestsComponent)CreateComponent(index, typeof(OpenedChestsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpenedChests() {
        RemoveComponent(StatsComponentsLookup.OpenedChests);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    public PurchaseCountComponent purchaseCount { get { return (PurchaseCountComponent)GetComponent(StatsComponentsLookup.PurchaseCount); } }
    public bool hasPurchaseCount { get { return HasComponent(StatsComponentsLookup.PurchaseCount); } }

    /// <summary>
    /// For a first value only; later counts go through ReplacePurchaseCount.
    /// </summary>
    public void AddPurchaseCount(int newValue) {
        var index = StatsComponentsLookup.PurchaseCount;
        var component = (PurchaseCountComponent)CreateComponent(index, typeof(PurchaseCountComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePurchaseCount(int newValue) {
        var index = StatsComponentsLookup.PurchaseCount;
        var component = (PurchaseCountComponent)CreateComponent(index, typeof(PurchaseCountComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseCount() {
        RemoveComponent(StatsComponentsLookup.PurchaseCount);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Holds the list of destroyed listeners for this entity, distinct from the Analytics entity's
    /// own destroyed-listener list.
    /// </summary>
    public StatsDestroyedListenerComponent statsDestroyedListener { get { return (StatsDestroyedListenerComponent)GetComponent(StatsComponentsLookup.StatsDestroyedListener); } }
    public bool hasStatsDestroyedListener { get { return HasComponent(StatsComponentsLookup.StatsDestroyedListener); } }

    public void AddStatsDestroyedListener(System.Collections.Generic.List<IStatsDestroyedListener> newValue) {
        var index = StatsComponentsLookup.StatsDestroyedListener;
        var component = (StatsDestroyedListenerComponent)CreateComponent(index, typeof(StatsDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStatsDestroyedListener(System.Collections.Generic.List<IStatsDestroyedListener> newValue) {
        var index = StatsComponentsLookup.StatsDestroyedListener;
        var component = (StatsDestroyedListenerComponent)CreateComponent(index, typeof(StatsDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStatsDestroyedListener() {
        RemoveComponent(StatsComponentsLookup.StatsDestroyedListener);
    }

    /// <summary>
    /// Reuses the stored list if present, or a new one, then reinstalls it through Replace so the
    /// change is announced. Duplicates are not filtered out.
    /// </summary>
    public void AddStatsDestroyedListener(IStatsDestroyedListener value) {
        var listeners = hasStatsDestroyedListener
            ? statsDestroyedListener.value
            : new System.Collections.Generic.List<IStatsDestroyedListener>();
        listeners.Add(value);
        ReplaceStatsDestroyedListener(listeners);
    }

    /// <summary>
    /// Precondition: the component must be attached, since its list is read without checking. Only
    /// the first occurrence is removed. When the list empties and removeComponentWhenEmpty is true,
    /// the component is detached instead of replaced.
    /// </summary>
    public void RemoveStatsDestroyedListener(IStatsDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = statsDestroyedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveStatsDestroyedListener();
        } else {
            ReplaceStatsDestroyedListener(listeners);
        }
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Listener list for the integer slot. It is independent of the destroyed-listener list on the
    /// same entity.
    /// </summary>
    public StatsIntegerListenerComponent statsIntegerListener { get { return (StatsIntegerListenerComponent)GetComponent(StatsComponentsLookup.StatsIntegerListener); } }
    public bool hasStatsIntegerListener { get { return HasComponent(StatsComponentsLookup.StatsIntegerListener); } }

    public void AddStatsIntegerListener(System.Collections.Generic.List<IStatsIntegerListener> newValue) {
        var index = StatsComponentsLookup.StatsIntegerListener;
        var component = (StatsIntegerListenerComponent)CreateComponent(index, typeof(StatsIntegerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStatsIntegerListener(System.Collections.Generic.List<IStatsIntegerListener> newValue) {
        var index = StatsComponentsLookup.StatsIntegerListener;
        var component = (StatsIntegerListenerComponent)CreateComponent(index, typeof(StatsIntegerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveStatsIntegerListener() {
        RemoveComponent(StatsComponentsLookup.StatsIntegerListener);
    }

    /// <summary>
    /// Example: with no listener component, a new list is created, the listener is appended (Count
    /// 1), and Replace attaches the component. A second call appends to that same list, giving
    /// Count 2.
    /// </summary>
    public void AddStatsIntegerListener(IStatsIntegerListener value) {
        var listeners = hasStatsIntegerListener
            ? statsIntegerListener.value
            : new System.Collections.Generic.List<IStatsIntegerListener>();
        listeners.Add(value);
        ReplaceStatsIntegerListener(listeners);
    }

    /// <summary>
    /// Example: removing one of two listeners leaves Count 1, so the list is reinstalled. Removing
    /// the last one leaves Count 0, so the component is removed unless false was passed.
    /// </summary>
    public void RemoveStatsIntegerListener(IStatsIntegerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = statsIntegerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveStatsIntegerListener();
        } else {
            ReplaceStatsIntegerListener(listeners);
        }
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Counter stored as an int, with the same presence rules: check hasVideoWatched before
    /// reading.
    /// </summary>
    public VideoWatchedComponent videoWatched { get { return (VideoWatchedComponent)GetComponent(StatsComponentsLookup.VideoWatched); } }
    public bool hasVideoWatched { get { return HasComponent(StatsComponentsLookup.VideoWatched); } }

    public void AddVideoWatched(int newValue) {
        var index = StatsComponentsLookup.VideoWatched;
        var component = (VideoWatchedComponent)CreateComponent(index, typeof(VideoWatchedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceVideoWatched(int newValue) {
        var index = StatsComponentsLookup.VideoWatched;
        var component = (VideoWatchedComponent)CreateComponent(index, typeof(VideoWatchedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVideoWatched() {
        RemoveComponent(StatsComponentsLookup.VideoWatched);
    }
}
public sealed partial class StatsEntity : Entitas.Entity {
    /// <summary>
    /// Same ViewComponent type as the Analytics entity uses, but indexed through
    /// StatsComponentsLookup. Only an IView stored on this entity is seen here.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(StatsComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(StatsComponentsLookup.View); } }

    public void AddView(IView newValue) {
        var index = StatsComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the view installs a new component around the new IView. The previous IView is only
    /// dropped from this entity, not otherwise released by this code.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = StatsComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(StatsComponentsLookup.View);
    }
}
public sealed partial class StatsEntity : IDestroyableEntity { }
public sealed partial class StatsEntity : IDestroyedEntity { }
public sealed partial class StatsEntity : IIntegerEntity { }
public sealed partial class StatsEntity : IViewEntity { }
