using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Marks a regeneration effect and carries its speed info.
/// </summary>
[Ability]
[Event(EventTarget.Any)]
public sealed class RegenerationComponent : IComponent {
    public RegenerationAbilityInfo info;
}
