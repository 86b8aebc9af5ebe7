/*
 * Entitas component holding an entity's list of scenario time-remaining listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ScenarioTimeRemainingListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IScenarioTimeRemainingListener> value;
}
