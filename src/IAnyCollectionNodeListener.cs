/*
 * Callback with a UI entity and a CollectionNodeType.
 */
using Entitas;

public interface IAnyCollectionNodeListener
{
    void OnAnyCollectionNode(UiEntity entity, CollectionNodeType type);
}
