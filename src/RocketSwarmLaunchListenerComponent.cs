/*
 * Entitas component holding an entity's list of rocket swarm launch listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class RocketSwarmLaunchListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IRocketSwarmLaunchListener> value;
}
