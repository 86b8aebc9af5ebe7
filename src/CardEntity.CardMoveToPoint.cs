public partial class CardEntity {
    /// <summary>
    /// Throws via GetComponent when no CardMoveToPoint is attached.
    /// </summary>
    public CardMoveToPointComponent cardMoveToPoint { get { return (CardMoveToPointComponent)GetComponent(CardComponentsLookup.CardMoveToPoint); } }
    public bool hasCardMoveToPoint { get { return HasComponent(CardComponentsLookup.CardMoveToPoint); } }

    /// <summary>
    /// Vector3 is a struct, so the point is copied into the component, and later changes to the
    /// caller's variable do not change the stored target.
    /// </summary>
    public void AddCardMoveToPoint(UnityEngine.Vector3 newPoint) {
        var index = CardComponentsLookup.CardMoveToPoint;
        var component = (CardMoveToPointComponent)CreateComponent(index, typeof(CardMoveToPointComponent));
        component.point = newPoint;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing, otherwise replaces it and returns the old instance to the
    /// pool, so this is the call to use when a target may already be set.
    /// </summary>
    public void ReplaceCardMoveToPoint(UnityEngine.Vector3 newPoint) {
        var index = CardComponentsLookup.CardMoveToPoint;
        var component = (CardMoveToPointComponent)CreateComponent(index, typeof(CardMoveToPointComponent));
        component.point = newPoint;
        ReplaceComponent(index, component);
    }

    public void RemoveCardMoveToPoint() {
        RemoveComponent(CardComponentsLookup.CardMoveToPoint);
    }
}
