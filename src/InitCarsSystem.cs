using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Builds the cars of a race, car.carsCount of them: the player's from the active slot at the back
/// of the grid, and the bots ahead of it, StartInterval apart, with the presets that BotService
/// gives the player's rank (each bot with copies of its own of the preset's behaviours, and a bot
/// cooldown). Each car holds the cards of its shell and slot and keeps a time scale
/// of 0 until StartGameSystem releases it. A pursuit starts with the player's car alone: the cops
/// come with the waves, each pending cop (PursuitFirstCopCreateSystem, PursuitNextCopCreateSystem)
/// made a bot car, one StartInterval behind the start, when its time is up, with the wave's next
/// shell and preset. The cars and their cards go when the race is torn down.
/// </summary>
public sealed class InitCarsSystem : IInitializeSystem, IExecuteSystem, ITearDownSystem
{
    const string PLAYER_NAME = "You";

    readonly GameContext gameContext;
    readonly CarContext carContext;
    readonly CardContext cardContext;
    readonly MetaContext metaContext;
    readonly BotContext botContext;
    readonly BotService botService;
    readonly ITimeService timeService;
    readonly BotConditions botConditions;
    readonly IGroup<CarEntity> cars;
    readonly IGroup<CarEntity> pendingCops;
    readonly List<CarEntity> pendingCopsBuffer;
    readonly IGroup<CardEntity> handCards;

    public InitCarsSystem(Contexts contexts, Services services)
    {
        gameContext = contexts.game;
        carContext = contexts.car;
        cardContext = contexts.card;
        metaContext = contexts.meta;
        botContext = contexts.bot;
        botService = services.BotService;
        timeService = services.TimeService;
        botConditions = new BotConditions(contexts, services);
        cars = contexts.car.GetGroup(CarMatcher.Car);
        pendingCops = contexts.car.GetGroup(CarMatcher.AllOf(CarMatcher.Group, CarMatcher.TimeRemaining).NoneOf(CarMatcher.Car));
        pendingCopsBuffer = new List<CarEntity>();
        handCards = contexts.card.GetGroup(CardMatcher.AllOf(CardMatcher.Card, CardMatcher.Handler));
    }

    public void Initialize()
    {
        // A first run races before the hangar has saved a slot: its slot gets the default shell.
        var savedSlots = Data.Shells.SavedSlots;
        var playerSlot = Data.Shells.ActiveSlotIndex < savedSlots.Count
            ? savedSlots[Data.Shells.ActiveSlotIndex]
            : new ShellSlot { shell = Data.Shells.defaultShellData, abilities = new List<string>() };

        // A pursuit starts with the player alone.
        if (gameContext.gameMode.value == GameMode.Pursuit)
            carContext.ReplaceCarsCount(1);

        var player = CreateCar(Data.Cars.playerCarType, playerSlot, PLAYER_NAME, 0);
        player.isPlayer = true;
        player.AddCameraTarget(new CameraMoveInfo());
        // The player's cards show in the race's card deck, where a tap uses them.
        foreach (var card in player.carCards.value.Values)
        {
            card.AddAsset(Data.Assets.screens[ScreenType.Game].elements[ScreenElementType.Card]);
        }

        if (gameContext.gameMode.value == GameMode.Pursuit)
            return;

        // Bots race the default shell in the cars that follow the player's, with the nicknames in
        // turn.
        var carTypesCount = System.Enum.GetValues(typeof(CarType)).Length;
        var presets = botService.GeneratePresets(carContext.carsCount.value - 1, metaContext.rankEntity.integer.value);
        for (int i = 0; i < presets.Length; i++)
        {
            var carType = (CarType)(((int)Data.Cars.playerCarType + i + 1) % carTypesCount);
            var slot = new ShellSlot { shell = Data.Shells.defaultShellData, abilities = new List<string>() };
            var name = Data.Assets.carNicknames[i % Data.Assets.carNicknames.Length];

            var bot = CreateCar(carType, slot, name, (i + 1) * Data.CarsMotion.StartInterval);
            AddBot(bot, presets[i]);
        }
    }

    public void Execute()
    {
        var deltaTime = timeService.DeltaTime();
        foreach (var cop in pendingCops.GetEntities(pendingCopsBuffer))
        {
            cop.ReplaceTimeRemaining(cop.timeRemaining.value - deltaTime * (cop.hasTimeScale ? cop.timeScale.value : 1f));
            if (cop.timeRemaining.value > 0)
                continue;

            cop.RemoveTimeRemaining();
            var shellData = botContext.botShellDataProvider.value.Next();
            BuildCar(cop, shellData.carType, shellData.slot, -Data.CarsMotion.StartInterval);
            AddBot(cop, botContext.botPresetProvider.value.Next());
        }
    }

    public void TearDown()
    {
        foreach (var card in handCards)
        {
            card.isDestroyed = true;
        }

        foreach (var car in cars)
        {
            car.isDestroyed = true;
        }
    }

    CarEntity CreateCar(CarType type, ShellSlot slot, string name, float startX)
    {
        var car = carContext.CreateEntity();
        car.AddName(name);
        car.AddTimeScale(0);
        BuildCar(car, type, slot, startX);
        return car;
    }

    void BuildCar(CarEntity car, CarType type, ShellSlot slot, float startX)
    {
        var data = Data.Cars.GetCarData(type);

        car.AddCarEnergy(0);
        car.AddCarHealth(data.Health.max, data.Health.max);
        car.AddRelativePosition(Vector3.right * startX);
        car.AddPosition(car.relativePosition.value);
        car.AddParent(GameController.Instance.Game, false);
        car.AddAsset(Data.Assets.cars[type].cars[GameState.Game]);
        car.AddCarCards(CreateCards(car, slot));
        car.AddCar(type, data, slot);
    }

    /// <summary>
    /// The bot carries copies of its own of the preset's behaviours and weighs its cards from the
    /// start, then again after each choice's delay.
    /// </summary>
    void AddBot(CarEntity bot, BotPreset preset)
    {
        bot.AddBot(preset.generalData, System.Array.ConvertAll(preset.behaviours, behaviour => behaviour.CreateFor(bot, botConditions)));
        bot.AddBotCooldown(0);
    }

    /// <summary>
    /// The shell's own abilities, then the cards put in the slot, one card of a type.
    /// </summary>
    Dictionary<CardType, CardEntity> CreateCards(CarEntity car, ShellSlot slot)
    {
        var types = new List<CardType>(slot.shell.GetAbilities());
        foreach (var id in slot.abilities)
        {
            types.Add(Data.Cards.GetCardData(id).type);
        }

        var cards = new Dictionary<CardType, CardEntity>();
        foreach (var type in types)
        {
            if (cards.ContainsKey(type))
                continue;

            var data = Data.Cards.GetCardData(type);
            var card = cardContext.CreateEntity();
            card.AddCard(type);
            card.AddLevel(data.Level);
            card.AddEnergy(data.General.energy);
            card.AddCardCooldownMax(Data.Cards.GetCardCooldown(type, data.Level));
            card.AddHandler(car);
            cards.Add(type, card);
        }

        return cards;
    }
}
