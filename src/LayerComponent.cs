using Entitas;
using static DataGenerated;

[Location]
public sealed class LayerComponent : IComponent
{
    public LocationLayerDef definition;
}
