// Stands in for the Entitas library: NoneOf on any matcher, as the game writes
// AbilityMatcher.Ability.NoneOf(...) on a plain IMatcher.
namespace Entitas {

    public static class MatcherExtension {

        public static IMatcher<TEntity> NoneOf<TEntity>(this IMatcher<TEntity> matcher, params IMatcher<TEntity>[] matchers)
            where TEntity : class, IEntity {
            return Matcher<TEntity>.Of(matcher).WithNoneOf(matchers);
        }
    }
}
