// Stands in for the Entitas library: a collector gathers the entities that a group event touched
// until a reactive system takes them.
using System.Collections.Generic;

namespace Entitas {

    public interface ICollector {
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity {
    }

    /// <summary>What the reactive systems read from any collector (internal to the replacement).</summary>
    internal interface ICollectedEntities {

        void CopyCollectedTo(List<IEntity> buffer);

        void ClearCollectedEntities();

        void Deactivate();
    }

    /// <summary>A reactive system whose collectors can be stopped (internal to the replacement).</summary>
    internal interface IReactiveSystem {

        void Deactivate();
    }
}
