/*
 * Each frame, for every scenario step that holds an ability activator and a target, looks for a
 * card whose handler is that target and whose type matches the step's card type. It hands that
 * card to the card service and marks the step finished in the same frame.
 */
using Entitas;

public sealed class AbilityActivatorSystem : IExecuteSystem
{
    readonly IGroup<ScenarioEntity> activators;
    readonly IGroup<CardEntity> cardsWithHandler;
    readonly CardService cardService;

    public AbilityActivatorSystem(Contexts contexts, Services services) {
        activators = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.AbilityActivator, 
                                                                    ScenarioMatcher.Target));
        cardsWithHandler = contexts.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.Handler));
        cardService = services.CardService;
    }

    public void Execute()
    {
        foreach (ScenarioEntity e in activators) {
            CardEntity card = null;
            foreach (CardEntity c in cardsWithHandler) {
                // Both the handler and the card type must match, and the first match in group
                // order wins.
                if (c.handler.value == e.target.value && c.card.type == e.abilityActivator.abilityType) {
                    card = c;
                    break;
                }
            }
            cardService.TryUseCard(card);
            // The step is finished whether or not a matching card was found, so an activator step
            // lasts one frame.
            e.isFinished = true;
        }
    }
}
