using Entitas;

/// <summary>
/// Told when VfxCardType is added to or replaced on any Ui entity.
/// </summary>
public interface IAnyVfxCardTypeListener
{
    void OnAnyVfxCardType(UiEntity entity, VfxCardType value);
}
