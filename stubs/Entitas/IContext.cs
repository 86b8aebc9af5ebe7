// Stands in for the Entitas library: what the game and the reactive machinery use of a context.
namespace Entitas {

    public interface IContext {

        ContextInfo contextInfo { get; }

        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity {

        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public interface IContexts {
    }
}
