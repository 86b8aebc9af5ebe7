using Entitas;

/// <summary>
/// Shop flag that PurchaseRequestReactiveSystem turns into a purchase call.
/// </summary>
[Shop]
public sealed class PurchaseRequestedComponent : IComponent { }
