// Stands in for the Entitas library: what game code reads from an entity it holds as IEntity.
namespace Entitas {

    public delegate void EntityEvent(IEntity entity);

    public interface IEntity {

        event EntityEvent OnDestroyEntity;

        ContextInfo contextInfo { get; }

        void Destroy();
    }
}
