/// <summary>
/// Supplies one cached AllOf matcher for each motion component index, built the first time its
/// property is read and then reused. Each cached matcher gets
/// MotionComponentsLookup.componentNames, so it can describe itself by component names instead of
/// bare indices. The four static AllOf and AnyOf methods at the end pass straight through to the
/// Entitas Matcher factories and do not set componentNames.
/// </summary>
public sealed class MotionMatcher {

    /// <summary>
    /// Each field starts out null and is filled by its property on first access. Because the fields
    /// are static, every caller shares the same matcher object for a component.
    /// </summary>
    static Entitas.IMatcher<MotionEntity> _matcherAnyCellListener;
    static Entitas.IMatcher<MotionEntity> _matcherAnyCellRemovedListener;
    static Entitas.IMatcher<MotionEntity> _matcherCard;
    static Entitas.IMatcher<MotionEntity> _matcherCarsMotionWorld;
    static Entitas.IMatcher<MotionEntity> _matcherCell;
    static Entitas.IMatcher<MotionEntity> _matcherHandler;
    static Entitas.IMatcher<MotionEntity> _matcherLeftEdge;
    static Entitas.IMatcher<MotionEntity> _matcherMotionAnyCardListener;
    static Entitas.IMatcher<MotionEntity> _matcherMotionAnyCardRemovedListener;
    static Entitas.IMatcher<MotionEntity> _matcherMotionPositionListener;
    static Entitas.IMatcher<MotionEntity> _matcherNextEntity;
    static Entitas.IMatcher<MotionEntity> _matcherPosition;
    static Entitas.IMatcher<MotionEntity> _matcherPreviousEntity;
    static Entitas.IMatcher<MotionEntity> _matcherRelativePosition;
    static Entitas.IMatcher<MotionEntity> _matcherRightEdge;
    static Entitas.IMatcher<MotionEntity> _matcherSpeedEffector;
    static Entitas.IMatcher<MotionEntity> _matcherTimeScale;

    /// <summary>
    /// The cast to the concrete Matcher type is what gives access to componentNames, which the
    /// IAllOfMatcher returned by AllOf does not expose. After the first call, the null check skips
    /// construction and returns the cached object.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> AnyCellListener {
        get {
            if (_matcherAnyCellListener == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.AnyCellListener);
                // Without these names, the matcher could only report its component as a number.
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherAnyCellListener = matcher;
            }
            return _matcherAnyCellListener;
        }
    }

    /// <summary>
    /// This matches entities whose AnyCellRemovedListener component is present, whatever is in the
    /// list. An attached empty list still matches.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> AnyCellRemovedListener {
        get {
            if (_matcherAnyCellRemovedListener == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.AnyCellRemovedListener);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherAnyCellRemovedListener = matcher;
            }
            return _matcherAnyCellRemovedListener;
        }
    }

    /// <summary>
    /// This matches any entity with a Card component, whatever its CardType value.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> Card {
        get {
            if (_matcherCard == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.Card);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherCard = matcher;
            }
            return _matcherCard;
        }
    }

    /// <summary>
    /// This selects entities carrying CarsMotionWorld. The speed value plays no part in matching.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> CarsMotionWorld {
        get {
            if (_matcherCarsMotionWorld == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.CarsMotionWorld);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherCarsMotionWorld = matcher;
            }
            return _matcherCarsMotionWorld;
        }
    }

    /// <summary>
    /// Since Cell is a flag component, this matcher selects exactly the entities for which isCell
    /// is true.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> Cell {
        get {
            if (_matcherCell == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.Cell);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherCell = matcher;
            }
            return _matcherCell;
        }
    }

    /// <summary>
    /// This matches entities that have a Handler component, whatever CarEntity it refers to.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.Handler);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }
            return _matcherHandler;
        }
    }

    /// <summary>
    /// This checks only that LeftEdge is present; the Vector2 value is not compared.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> LeftEdge {
        get {
            if (_matcherLeftEdge == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.LeftEdge);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherLeftEdge = matcher;
            }
            return _matcherLeftEdge;
        }
    }

    /// <summary>
    /// This selects entities that have a MotionAnyCardListener list attached, including an empty
    /// one kept when removeComponentWhenEmpty was false.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> MotionAnyCardListener {
        get {
            if (_matcherMotionAnyCardListener == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.MotionAnyCardListener);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherMotionAnyCardListener = matcher;
            }
            return _matcherMotionAnyCardListener;
        }
    }

    public static Entitas.IMatcher<MotionEntity> MotionAnyCardRemovedListener {
        get {
            if (_matcherMotionAnyCardRemovedListener == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.MotionAnyCardRemovedListener);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherMotionAnyCardRemovedListener = matcher;
            }
            return _matcherMotionAnyCardRemovedListener;
        }
    }

    /// <summary>
    /// An entity drops out of this match once its last position listener is removed with the
    /// default removal flag.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> MotionPositionListener {
        get {
            if (_matcherMotionPositionListener == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.MotionPositionListener);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherMotionPositionListener = matcher;
            }
            return _matcherMotionPositionListener;
        }
    }

    /// <summary>
    /// This matches entities that have a NextEntity link, regardless of which entity it points to.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> NextEntity {
        get {
            if (_matcherNextEntity == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.NextEntity);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherNextEntity = matcher;
            }
            return _matcherNextEntity;
        }
    }

    /// <summary>
    /// This matches on the presence of the Position component only; the vector value does not
    /// matter.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.Position);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }
            return _matcherPosition;
        }
    }

    /// <summary>
    /// This matches entities with a PreviousEntity link. It is built separately from NextEntity, so
    /// an entity may match one and not the other.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> PreviousEntity {
        get {
            if (_matcherPreviousEntity == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.PreviousEntity);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherPreviousEntity = matcher;
            }
            return _matcherPreviousEntity;
        }
    }

    /// <summary>
    /// This matches RelativePosition independently of Position.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> RelativePosition {
        get {
            if (_matcherRelativePosition == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.RelativePosition);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherRelativePosition = matcher;
            }
            return _matcherRelativePosition;
        }
    }

    public static Entitas.IMatcher<MotionEntity> RightEdge {
        get {
            if (_matcherRightEdge == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.RightEdge);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherRightEdge = matcher;
            }
            return _matcherRightEdge;
        }
    }

    /// <summary>
    /// This selects entities that carry a SpeedEffector component, even one whose effector is null.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> SpeedEffector {
        get {
            if (_matcherSpeedEffector == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.SpeedEffector);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherSpeedEffector = matcher;
            }
            return _matcherSpeedEffector;
        }
    }

    /// <summary>
    /// This matches entities with a TimeScale component, whatever its float value.
    /// </summary>
    public static Entitas.IMatcher<MotionEntity> TimeScale {
        get {
            if (_matcherTimeScale == null) {
                var matcher = (Entitas.Matcher<MotionEntity>)Entitas.Matcher<MotionEntity>.AllOf(MotionComponentsLookup.TimeScale);
                matcher.componentNames = MotionComponentsLookup.componentNames;
                _matcherTimeScale = matcher;
            }
            return _matcherTimeScale;
        }
    }

    /// <summary>
    /// This builds a new, uncached matcher on every call, requiring all the given indices, and
    /// attaches no componentNames.
    /// </summary>
    public static Entitas.IAllOfMatcher<MotionEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<MotionEntity>.AllOf(indices);
    }

    /// <summary>
    /// This combines existing matchers, such as the cached properties above, into a new AllOf
    /// matcher on each call.
    /// </summary>
    public static Entitas.IAllOfMatcher<MotionEntity> AllOf(params Entitas.IMatcher<MotionEntity>[] matchers) {
        return Entitas.Matcher<MotionEntity>.AllOf(matchers);
    }

    /// <summary>
    /// This returns a fresh matcher that accepts entities having at least one of the given indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MotionEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<MotionEntity>.AnyOf(indices);
    }

    /// <summary>
    /// This builds an AnyOf matcher from other matchers, without caching the result or attaching
    /// componentNames.
    /// </summary>
    public static Entitas.IAnyOfMatcher<MotionEntity> AnyOf(params Entitas.IMatcher<MotionEntity>[] matchers) {
        return Entitas.Matcher<MotionEntity>.AnyOf(matchers);
    }
}
