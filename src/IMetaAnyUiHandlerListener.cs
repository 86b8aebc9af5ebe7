using Entitas;

/// <summary>
/// Told when UiHandler is added to or replaced on any Meta entity.
/// </summary>
public interface IMetaAnyUiHandlerListener
{
    void OnAnyUiHandler(MetaEntity entity, UiEntity handler);
}
