/*
 * Publishes the same CardsAndCars total as the card-driven hangar system, but is triggered from
 * the shell context. Whenever a shell gains Shell, New, ActiveInScroll or GameNotificationUpdate,
 * it adds up the new active cards, new active shells and new slot entities. It leaves
 * GameNotificationUpdate set. GameNotificationCarSystem, added before it in
 * GameNotificationSystems, resets that flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationHangarCarsSystem : ReactiveSystem<ShellEntity>
{
    private readonly IGroup<ShellEntity> newShells;
    private readonly IGroup<CardEntity> newCards;
    private readonly IGroup<SlotEntity> newSlotShells;
    private readonly GameService gameService;

    public GameNotificationHangarCarsSystem(Contexts contexts, Services services)
        : base(contexts.shell)
    {
        newCards = contexts.card.GetGroup(CardMatcher
            .AllOf(CardMatcher.Card, CardMatcher.New, CardMatcher.ActiveInScroll));
        newShells = contexts.shell.GetGroup(ShellMatcher
            .AllOf(ShellMatcher.Shell, ShellMatcher.New, ShellMatcher.ActiveInScroll));
        newSlotShells = contexts.slot.GetGroup(SlotMatcher
            .AllOf(SlotMatcher.Slot, SlotMatcher.New));
        gameService = services.GameService;
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context)
    {
        // The triggers mirror the counted shell flags, so any shell entering the counted set
        // forces a recount.
        return context.CreateCollector(
            ShellMatcher.Shell.Added(), ShellMatcher.New.Added(), ShellMatcher.ActiveInScroll.Added(),
            ShellMatcher.GameNotificationUpdate.Added());
    }

    protected override bool Filter(ShellEntity entity)
    {
        return true;
    }

    protected override void Execute(List<ShellEntity> entities)
    {
        // The three groups are summed at call time; for example, 0 cards, 4 shells and 1 slot give
        // a quantity of 5.
        gameService.CreateGameNotification(
            GameNotificationType.CardsAndCars, newCards.count + newShells.count + newSlotShells.count);
    }
}
