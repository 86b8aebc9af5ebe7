// Stands in for the Entitas library: the matcher interfaces that generated matchers return.
// Every matcher is a Matcher<TEntity>; the replacement reads its index sets from there.
namespace Entitas {

    public interface IMatcher<TEntity> where TEntity : class, IEntity {
    }

    public interface IAllOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity {

        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);

        IMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAnyOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity {
    }
}
