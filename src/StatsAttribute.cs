/*
 * Attribute that assigns components to the Entitas context named "Stats".
 */
#pragma warning disable 0109

public sealed class StatsAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute
{
    public StatsAttribute() : base("Stats")
    {
    }
}
