using Entitas;

/// <summary>
/// Told when the Gems flag is set on any Meta entity.
/// </summary>
public interface IAnyGemsListener
{
    void OnAnyGems(MetaEntity entity);
}
