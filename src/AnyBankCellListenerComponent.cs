using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Holds the IAnyBankCellListener listeners of this entity.
/// </summary>
[DontGenerate(false)]
public sealed class AnyBankCellListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyBankCellListener> value;
}
