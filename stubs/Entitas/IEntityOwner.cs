// Stands in for the Entitas library: how an entity tells its context about component changes
// (internal to the replacement).
namespace Entitas {

    internal interface IEntityOwner {

        void ComponentAdded(Entity entity, int index, IComponent component);

        void ComponentRemoved(Entity entity, int index, IComponent component);

        void ComponentReplaced(Entity entity, int index, IComponent previousComponent, IComponent newComponent);

        void EntityDestroyed(Entity entity);
    }
}
