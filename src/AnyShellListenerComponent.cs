/*
 * Component of the Shell context whose value lists this entity's IAnyShellListener listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Shell]
public sealed class AnyShellListenerComponent : IComponent {
    public System.Collections.Generic.List<IAnyShellListener> value;
}
