/*
 * Holds an AbilityEntity reference, registered in the Ability and Sound contexts.
 */
using Entitas;
using UnityEngine;

[Ability][Sound]
public sealed class AbilityHandlerComponent : IComponent { public AbilityEntity value; }
