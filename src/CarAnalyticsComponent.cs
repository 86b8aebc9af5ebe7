/*
 * Game-context data component storing a car's type, level and class type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Game]
public sealed class CarAnalyticsComponent : IComponent
{
    public CarType name;
    public int level;
    public CarClassType classType;
}
