using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyAllCardsReceivedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyAllCardsReceivedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyAllCardsReceivedListener> value;
}
