using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IOnBumpListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class OnBumpListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IOnBumpListener> value;
}
