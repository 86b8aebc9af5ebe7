public sealed partial class CarEntity {

    /// <summary>
    /// Entitas throws here if the entity has no bot component; check hasBot before reading.
    /// </summary>
    public BotComponent bot { get { return (BotComponent)GetComponent(CarComponentsLookup.Bot); } }
    public bool hasBot { get { return HasComponent(CarComponentsLookup.Bot); } }

    public void AddBot(BotGeneralData newGeneralData, BotBaseBehaviour[] newBehaviours) {
        var index = CarComponentsLookup.Bot;
        // A recycled component may still hold old data, so both fields are written before
        // attaching.
        var component = (BotComponent)CreateComponent(index, typeof(BotComponent));
        component.generalData = newGeneralData;
        component.behaviours = newBehaviours;
        AddComponent(index, component);
    }

    public void ReplaceBot(BotGeneralData newGeneralData, BotBaseBehaviour[] newBehaviours) {
        var index = CarComponentsLookup.Bot;
        var component = (BotComponent)CreateComponent(index, typeof(BotComponent));
        component.generalData = newGeneralData;
        component.behaviours = newBehaviours;
        // Both arguments are required even to change one field, because a whole new component
        // replaces the old one.
        ReplaceComponent(index, component);
    }

    public void RemoveBot() {
        RemoveComponent(CarComponentsLookup.Bot);
    }
}
