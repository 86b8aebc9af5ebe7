/// <summary>
/// Emitter context built with the lookup's component count, a creation index starting at 0, names
/// and types from the lookup, one SafeAERC per entity, and new EmitterEntity objects from the
/// factory.
/// </summary>
public sealed class EmitterContext : Entitas.Context<EmitterEntity> {

    public EmitterContext()
        : base(
            EmitterComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Emitter",
                EmitterComponentsLookup.componentNames,
                EmitterComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity),
            () => new EmitterEntity()
        ) {
    }
}
