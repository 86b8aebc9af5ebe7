/*
 * Reports the direction stored on an ability entity to that entity's own bullet-direction
 * listeners when the component is added. Entities without listeners produce no calls.
 */
using System.Collections.Generic;
using Entitas;
 
public sealed class BulletDirectionEventSystem : ReactiveSystem<AbilityEntity> {
 
    readonly List<IBulletDirectionListener> _listenerBuffer;
 
    public BulletDirectionEventSystem(Contexts contexts) : base(contexts.ability) {
 
        _listenerBuffer = new List<IBulletDirectionListener>();
    }
 
    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.BulletDirection.Added());
    }
 
    protected override bool Filter(AbilityEntity entity) {
        // Both the component and the entity's own listener must still be present at execution
        // time. Otherwise the entity is skipped.
        return entity.hasBulletDirection && entity.hasBulletDirectionListener;
    }
 
    protected override void Execute(List<AbilityEntity> entities) {
        foreach (var e in entities) {
            // The component is read once, so every listener receives the same direction.
            var component = e.bulletDirection;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.bulletDirectionListener.value);
            foreach (var listener in _listenerBuffer) {
                // Each listener receives the entity together with the direction.
                listener.OnBulletDirection(e, component.direction);
            }
        }
    }
}
