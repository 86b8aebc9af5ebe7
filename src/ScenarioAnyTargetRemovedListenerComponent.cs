/*
 * Entitas component holding an entity's list of scenario any-target removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ScenarioAnyTargetRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IScenarioAnyTargetRemovedListener> value;
}
