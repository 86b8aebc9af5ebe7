using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IGroupSoundUpdateListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class GroupSoundUpdateListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IGroupSoundUpdateListener> value;
}
