// Stands in for the Entitas library: the live set of a context's entities that match a matcher.
using System.Collections.Generic;

namespace Entitas {

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        where TEntity : class, IEntity;

    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity {

        /// <summary>Raised when an entity enters the group, and when a component of the matcher is
        /// replaced on an entity that stays in it.</summary>
        event GroupChanged<TEntity> OnEntityAdded;

        /// <summary>Raised when an entity leaves the group, and, before OnEntityAdded, when a component of
        /// the matcher is replaced on an entity that stays in it.</summary>
        event GroupChanged<TEntity> OnEntityRemoved;

        int count { get; }

        TEntity[] GetEntities();

        List<TEntity> GetEntities(List<TEntity> buffer);

        TEntity GetSingleEntity();

        bool ContainsEntity(TEntity entity);
    }
}
