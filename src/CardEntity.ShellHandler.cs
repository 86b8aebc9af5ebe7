public partial class CardEntity {
    /// <summary>
    /// GetComponent throws when no ShellHandler is attached; check hasShellHandler first.
    /// </summary>
    public ShellHandlerComponent shellHandler { get { return (ShellHandlerComponent)GetComponent(CardComponentsLookup.ShellHandler); } }
    public bool hasShellHandler { get { return HasComponent(CardComponentsLookup.ShellHandler); } }

    /// <summary>
    /// Stores a reference to the ShellEntity; the pooled instance's old handler is overwritten
    /// first. A second add throws.
    /// </summary>
    public void AddShellHandler(ShellEntity newHandler) {
        var index = CardComponentsLookup.ShellHandler;
        var component = (ShellHandlerComponent)CreateComponent(index, typeof(ShellHandlerComponent));
        component.handler = newHandler;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the component at a different ShellEntity, or adds it if absent; the old instance goes
    /// to the pool.
    /// </summary>
    public void ReplaceShellHandler(ShellEntity newHandler) {
        var index = CardComponentsLookup.ShellHandler;
        var component = (ShellHandlerComponent)CreateComponent(index, typeof(ShellHandlerComponent));
        component.handler = newHandler;
        ReplaceComponent(index, component);
    }

    public void RemoveShellHandler() {
        RemoveComponent(CardComponentsLookup.ShellHandler);
    }
}
