public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasCarCards is false.
    /// </summary>
    public CarCardsComponent carCards { get { return (CarCardsComponent)GetComponent(CarComponentsLookup.CarCards); } }
    public bool hasCarCards { get { return HasComponent(CarComponentsLookup.CarCards); } }

    public void AddCarCards(System.Collections.Generic.Dictionary<CardType, CardEntity> newValue) {
        var index = CarComponentsLookup.CarCards;
        // A pooled component may still reference an old dictionary, so value is reassigned.
        var component = (CarCardsComponent)CreateComponent(index, typeof(CarCardsComponent));
        // The dictionary is stored by reference; later edits to it change the attached component
        // without any Replace call or event.
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCarCards(System.Collections.Generic.Dictionary<CardType, CardEntity> newValue) {
        var index = CarComponentsLookup.CarCards;
        var component = (CarCardsComponent)CreateComponent(index, typeof(CarCardsComponent));
        component.value = newValue;
        // Adds the component when it is missing, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveCarCards() {
        RemoveComponent(CarComponentsLookup.CarCards);
    }
}
