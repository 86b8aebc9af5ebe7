/*
 * Scenario component naming the analytics event a tutorial step sends.
 */
using Entitas.CodeGeneration.Attributes;

[Scenario]
public sealed class TutorialEventComponent : Entitas.IComponent
{
    public string name;
}
