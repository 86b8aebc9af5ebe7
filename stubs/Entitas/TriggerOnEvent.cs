// Stands in for the Entitas library: a matcher paired with the group event that should collect
// (made by Added/Removed/AddedOrRemoved, taken by CreateCollector).
namespace Entitas {

    public enum GroupEvent {
        Added,
        Removed,
        AddedOrRemoved
    }

    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity {

        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent) {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }
}
