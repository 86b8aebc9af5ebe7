using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyChestCardHandlerListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyChestCardHandlerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyChestCardHandlerListener> value;
}
