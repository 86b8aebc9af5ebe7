/// <summary>
/// Tags component types as belonging to the Entitas context named "Car".
/// </summary>
public sealed class CarAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    
    public CarAttribute() : base("Car") {
    }
}
