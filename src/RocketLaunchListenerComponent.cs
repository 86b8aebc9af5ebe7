/*
 * Entitas component holding an entity's list of rocket launch listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RocketLaunchListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRocketLaunchListener> value;
}
