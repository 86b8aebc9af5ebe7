using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Unique UI value copied onto each shop screen as its shop type.
/// </summary>
[Ui, Unique]
public sealed class ShopScreenTypeComponent : IComponent {
    public ShopType value;
}
