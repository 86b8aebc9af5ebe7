using Entitas;

/// <summary>
/// Told when VfxChestType is added to or replaced on any Ui entity.
/// </summary>
public interface IAnyVfxChestTypeListener
{
    void OnAnyVfxChestType(UiEntity entity, VfxChestType value);
}
