/*
 * Entitas component holding an entity's list of scenario any-finished listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ScenarioAnyFinishedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IScenarioAnyFinishedListener> value;
}
