/*
 * Entitas component holding an entity's list of scenario time-remaining removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ScenarioTimeRemainingRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IScenarioTimeRemainingRemovedListener> value;
}
