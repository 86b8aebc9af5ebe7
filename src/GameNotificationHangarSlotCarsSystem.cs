/*
 * Publishes the CardsAndCars total when a slot entity gains New. That total is new active cards
 * plus new active shells plus new slot entities.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationHangarSlotCarsSystem : ReactiveSystem<SlotEntity>
{
    private readonly IGroup<ShellEntity> newShells;
    private readonly IGroup<CardEntity> newCards;
    private readonly IGroup<SlotEntity> newSlotShells;
    private readonly GameService gameService;

    public GameNotificationHangarSlotCarsSystem(Contexts contexts, Services services)
        : base(contexts.slot)
    {
        newCards = contexts.card.GetGroup(CardMatcher
            .AllOf(CardMatcher.Card, CardMatcher.New, CardMatcher.ActiveInScroll));
        newShells = contexts.shell.GetGroup(ShellMatcher
            .AllOf(ShellMatcher.Shell, ShellMatcher.New, ShellMatcher.ActiveInScroll));
        newSlotShells = contexts.slot.GetGroup(SlotMatcher
            .AllOf(SlotMatcher.Slot, SlotMatcher.New));
        gameService = services.GameService;
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context)
    {
        // Only New is collected, so gaining Slot, or a change to the slot value, does not cause a
        // recount.
        return context.CreateCollector(SlotMatcher.New.Added());
    }

    protected override bool Filter(SlotEntity entity)
    {
        // Checked when Execute runs, so a slot that has lost New, or whose slot value is null, is
        // dropped. Such a slot still counts in newSlotShells, because that group does not look at
        // the value.
        return entity.isNew && entity.hasSlot && entity.slot.slot != null;
    }

    protected override void Execute(List<SlotEntity> entities)
    {
        gameService.CreateGameNotification(
            GameNotificationType.CardsAndCars, newCards.count + newShells.count + newSlotShells.count);
    }
}
