/*
 * Stores a CarEntity reference, shared across six contexts through one component type.
 */
using Entitas;
using UnityEngine;

[Ability][Bot][Card][Emitter][Motion][Sound]
public sealed class HandlerComponent : IComponent { public CarEntity value; }
