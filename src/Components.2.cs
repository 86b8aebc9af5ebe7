/*
 * Four shop flags, three of them unique per context; FreeItemsPersistSystem reacts when
 * FreeItemGet is added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Shop, Unique]
public sealed class FreeChestComponent : IComponent { }

[Shop, Unique]
public sealed class FreeCoinsComponent : IComponent { }

[Shop, Unique]
public sealed class FreeGemsComponent : IComponent { }

[Shop]
public sealed class FreeItemGetComponent : IComponent { }
