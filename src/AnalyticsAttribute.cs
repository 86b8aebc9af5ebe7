/*
 * Marks component classes as belonging to the Analytics context by name.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class AnalyticsAttribute : ContextAttribute {

    public AnalyticsAttribute() : base("Analytics") {
    }
}
