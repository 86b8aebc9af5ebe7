/// <summary>
/// Passes gameState from the Switch component to the entity's listeners when it is added or
/// replaced.
/// </summary>
public sealed class SwitchEventSystem : Entitas.ReactiveSystem<UiEntity> {

    readonly System.Collections.Generic.List<ISwitchListener> _listenerBuffer;

    public SwitchEventSystem(Contexts contexts) : base(contexts.ui) {
        _listenerBuffer = new System.Collections.Generic.List<ISwitchListener>();
    }

    protected override Entitas.ICollector<UiEntity> GetTrigger(Entitas.IContext<UiEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(UiMatcher.Switch));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.hasSwitch && entity.hasSwitchListener;
    }

    protected override void Execute(System.Collections.Generic.List<UiEntity> entities) {
        foreach (var e in entities) {
            // The @ is needed because switch is a C# keyword.
            var component = e.@switch;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.switchListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSwitch(e, component.gameState);
            }
        }
    }
}
