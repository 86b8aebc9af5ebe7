using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarEmittersRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarEmittersRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarEmittersRemovedListener> value;
}
