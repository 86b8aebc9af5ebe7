/*
 * Component of the Shell context whose value lists this entity's IAnyShellRemovedListener
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Shell]
public sealed class AnyShellRemovedListenerComponent : IComponent {
    public System.Collections.Generic.List<IAnyShellRemovedListener> value;
}
