/*
 * Entitas component holding an entity's list of scenario any-target listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ScenarioAnyTargetListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IScenarioAnyTargetListener> value;
}
