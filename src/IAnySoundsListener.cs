using Entitas;

/// <summary>
/// Told when Sounds is added to or replaced on any Meta entity.
/// </summary>
public interface IAnySoundsListener
{
    void OnAnySounds(MetaEntity entity, bool isSelected);
}
