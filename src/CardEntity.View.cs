public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no View is attached; check hasView first.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(CardComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(CardComponentsLookup.View); } }

    /// <summary>
    /// Stores the IView reference as given; Entitas throws on a second add at this index.
    /// </summary>
    public void AddView(IView newValue) {
        var index = CardComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the view reference, or adds it when missing; the previous instance returns to the
    /// pool.
    /// </summary>
    public void ReplaceView(IView newValue) {
        var index = CardComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(CardComponentsLookup.View);
    }
}
