public partial class CardEntity {
    /// <summary>
    /// This throws when hasCard is false.
    /// </summary>
    public CardComponent card { get { return (CardComponent)GetComponent(CardComponentsLookup.Card); } }
    public bool hasCard { get { return HasComponent(CardComponentsLookup.Card); } }

    /// <summary>
    /// This throws if the entity already has a Card component. ReplaceCard overwrites instead.
    /// </summary>
    public void AddCard(CardType newType) {
        var index = CardComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    public void ReplaceCard(CardType newType) {
        var index = CardComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveCard() {
        RemoveComponent(CardComponentsLookup.Card);
    }
}
