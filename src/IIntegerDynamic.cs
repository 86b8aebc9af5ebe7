using Entitas;

/// <summary>
/// An entity whose integer is shown changing over time; UI entities find it through the
/// IntegerDynamicTarget index.
/// </summary>
public interface IIntegerDynamic : IEntity
{
}
