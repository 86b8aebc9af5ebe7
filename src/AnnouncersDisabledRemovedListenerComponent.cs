using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnnouncersDisabledRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnnouncersDisabledRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnnouncersDisabledRemovedListener> value;
}
