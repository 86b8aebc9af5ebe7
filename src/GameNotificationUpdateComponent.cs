/*
 * Flag on card, shell and shop entities that asks notification systems to recount.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Card]
[Shell]
[Shop]
public sealed class GameNotificationUpdateComponent : IComponent
{
}
