/*
 * Entitas component holding an entity's list of rocket launch removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RocketLaunchRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRocketLaunchRemovedListener> value;
}
