public sealed partial class CarMatcher {

    /// <summary>
    /// Forwards to the library factory so callers can build a compound matcher from raw component
    /// indices without naming the entity type each time.
    /// </summary>
    public static Entitas.IAllOfMatcher<CarEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<CarEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<CarEntity> AllOf(params Entitas.IMatcher<CarEntity>[] matchers) {
        return Entitas.Matcher<CarEntity>.AllOf(matchers);
    }

    /// <summary>
    /// AnyOf accepts an entity holding at least one of the given components, whereas AllOf needs
    /// every one of them.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CarEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<CarEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<CarEntity> AnyOf(params Entitas.IMatcher<CarEntity>[] matchers) {
        return Entitas.Matcher<CarEntity>.AnyOf(matchers);
    }
}
