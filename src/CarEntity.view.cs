public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasView is false.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(CarComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(CarComponentsLookup.View); } }

    public void AddView(IView newValue) {
        var index = CarComponentsLookup.View;
        // A recycled instance may still point at a previous view, which the next line overwrites.
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        // Throws if a view is already attached; ReplaceView adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceView(IView newValue) {
        var index = CarComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(CarComponentsLookup.View);
    }
}
