/*
 * Entitas component holding an entity's list of showed-card-info listeners.
 */
using Entitas.CodeGeneration.Attributes;

[DontGenerate(false)]
public sealed class ShowedCardInfoListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IShowedCardInfoListener> value;
}
