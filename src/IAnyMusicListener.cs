using Entitas;

/// <summary>
/// Told when Music is added to or replaced on any Meta entity.
/// </summary>
public interface IAnyMusicListener
{
    void OnAnyMusic(MetaEntity entity, bool isSelected);
}
