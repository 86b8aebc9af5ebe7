/*
 * Tags Entitas components for the Card context by passing "Card" to ContextAttribute.
 */
using Entitas.CodeGeneration.Attributes;
using UnityEngine.Scripting;

public sealed class CardAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public CardAttribute() : base("Card") {}
}
