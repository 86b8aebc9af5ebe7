/*
 * Marks component classes as belonging to the Bot context by name.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class BotAttribute : ContextAttribute {

    public BotAttribute() : base("Bot") {
    }
}
