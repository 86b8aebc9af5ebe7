/*
 * Publishes a combined CardsAndCars notification whenever a card entity gains Card, New,
 * ActiveInScroll or GameNotificationUpdate. The quantity is the total of new active cards, new
 * active shells and new slot entities. This system does not clear GameNotificationUpdate. In
 * GameNotificationSystems, GameNotificationCardSystem is added earlier and clears it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationHangarCardsSystem : ReactiveSystem<CardEntity>
{
    private readonly IGroup<CardEntity> newCards;
    private readonly IGroup<ShellEntity> newShells;
    private readonly IGroup<SlotEntity> newSlotShells;
    private readonly GameService gameService;

    public GameNotificationHangarCardsSystem(Contexts contexts, Services services)
        : base(contexts.card)
    {
        // The card and shell groups use the same matchers as the single-kind systems, so the
        // totals match those counts.
        newCards = contexts.card.GetGroup(CardMatcher
            .AllOf(CardMatcher.Card, CardMatcher.New, CardMatcher.ActiveInScroll));
        newShells = contexts.shell.GetGroup(ShellMatcher
            .AllOf(ShellMatcher.Shell, ShellMatcher.New, ShellMatcher.ActiveInScroll));
        // The slot group needs only Slot and New, with no ActiveInScroll condition.
        newSlotShells = contexts.slot.GetGroup(SlotMatcher
            .AllOf(SlotMatcher.Slot, SlotMatcher.New));
        gameService = services.GameService;
    }

    protected override ICollector<CardEntity> GetTrigger(IContext<CardEntity> context)
    {
        return context.CreateCollector(
            CardMatcher.Card.Added(), CardMatcher.New.Added(), CardMatcher.ActiveInScroll.Added(),
            CardMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(CardEntity entity)
    {
        return true;
    }

    protected override void Execute(List<CardEntity> entities)
    {
        // For example, 2 cards, 1 shell and 0 slots give a quantity of 3.
        gameService.CreateGameNotification(
            GameNotificationType.CardsAndCars, newCards.count + newShells.count + newSlotShells.count);
    }
}
