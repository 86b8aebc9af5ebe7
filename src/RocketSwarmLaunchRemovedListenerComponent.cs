/*
 * Entitas component holding an entity's list of rocket swarm launch removed listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RocketSwarmLaunchRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRocketSwarmLaunchRemovedListener> value;
}
