/*
 * Stores a UiEntity in five contexts; changes notify Any-target listeners, not per-entity ones.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Meta][Ui][Car][Card][Shop][Event(EventTarget.Any)]
public sealed class UiHandlerComponent : IComponent { public UiEntity handler; }
