using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICarEmittersListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CarEmittersListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICarEmittersListener> value;
}
