using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the ICharacterDanceRemovedListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class CharacterDanceRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICharacterDanceRemovedListener> value;
}
