/*
 * Fills a collection node's title and item count from events on its UI entity: the node type picks
 * a fixed title, and quantity updates write a value/max count.
 */
using Entitas;
using TMPro;
using UnityEngine;

public sealed class CollectionNodeTitleBehaviour : MonoBehaviour, IEventListener, IAnyCollectionNodeListener,
    IUiQuantityListener
{
    [SerializeField] private TextMeshProUGUI titleLabel;
    [SerializeField] private TextMeshProUGUI itemsCountLabel;

    private UiEntity uiEntity;

    public void CreateListeners(IEntity entity)
    {
        uiEntity = (UiEntity) entity;

        uiEntity.AddAnyCollectionNodeListener(this);
        uiEntity.AddUiQuantityListener(this);
    }

    public void DestroyListeners()
    {
        uiEntity.RemoveAnyCollectionNodeListener(this);
        uiEntity.RemoveUiQuantityListener(this);
    }

    public void OnAnyCollectionNode(UiEntity entity, CollectionNodeType type)
    {
        // Node events reach every listener, so only this behaviour's own entity is handled; types
        // other than Card and Shell leave the title unchanged.
        if (entity != uiEntity) return;

        switch (type)
        {
            case CollectionNodeType.Card:
                titleLabel.text = "cards";
                break;

            case CollectionNodeType.Shell:
                titleLabel.text = "cars";
                break;
        }
    }

    public void OnQuantity(UiEntity entity, int value, int maxValue)
    {
        // For example, value 3 and maxValue 10 give "3/10".
        itemsCountLabel.text = $"{value}/{maxValue}";
    }
}
