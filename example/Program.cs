// The host's part: loads the stand-in scene (a GameObject with GameController and its Game and UiRoot
// transforms, and the main Camera), runs the engine's frame loop for the frames it is told and hands the
// game the player's input between them. Steps, in order:
//   N                     run N frames
//   tap:Type.Method[@i]   call the public method that a Button's OnClick would call, on the live views of
//                         that type (only the i-th one, counted from 0, when @i is given); a Button field
//                         of the view in place of the method (one that the view wires itself) is clicked
//                         when it is shown
//   key:KeyCode           press a key (the game sees it on the next frame)
//   focus:true|false      the application gains or loses focus
//   pause:true|false      the application is paused or resumed
//   state                 print the game state, the player's currencies and rank, the selected hangar slot
//                         and the player's cards, chests and popups, a race result's chest, and in a race
//                         its cars, countdown, session and places, and each rocket's target and distance
// Exits with 1 when the game threw an exception.
using System;
using System.Linq;
using System.Reflection;
using Entitas.Unity;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        // The scene wakes at once, its objects in order: the GameController before the camera.
        var scene = new GameObject("Scene");
        scene.SetActive(false);

        var root = new GameObject("GameController");
        root.transform.SetParent(scene.transform, false);
        var game = new GameObject("Game");
        game.transform.SetParent(root.transform, false);
        var uiRoot = new GameObject("UiRoot");
        uiRoot.transform.SetParent(root.transform, false);
        var controller = root.AddComponent<GameController>();
        controller.Game = game.transform;
        controller.UiRoot = uiRoot.transform;
        UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/MainCamera"), scene.transform);
        scene.SetActive(true);

        int totalFrames = 0;
        foreach (var step in args.Length > 0 ? args : new[] { "600" })
        {
            if (int.TryParse(step, out int frames))
            {
                EngineLoop.Run(frames);
                totalFrames += frames;
            }
            else if (step.StartsWith("tap:"))
                Tap(step.Substring(4));
            else if (step.StartsWith("key:"))
                EngineLoop.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), step.Substring(4)));
            else if (step.StartsWith("focus:"))
                EngineLoop.ApplicationFocus(bool.Parse(step.Substring(6)));
            else if (step.StartsWith("pause:"))
                EngineLoop.ApplicationPause(bool.Parse(step.Substring(6)));
            else if (step == "state")
                PrintState();
            else
                throw new ArgumentException("unknown step: " + step);
        }

        Console.WriteLine($"{totalFrames} frames, {EngineLoop.Exceptions.Count} exceptions");
        return EngineLoop.Exceptions.Count == 0 ? 0 : 1;
    }

    static void Tap(string target)
    {
        int at = target.IndexOf('@');
        int index = at < 0 ? -1 : int.Parse(target.Substring(at + 1));
        string typeAndMethod = at < 0 ? target : target.Substring(0, at);
        int dot = typeAndMethod.LastIndexOf('.');
        var type = typeof(GameController).Assembly.GetType(typeAndMethod.Substring(0, dot), true);
        var method = type.GetMethod(typeAndMethod.Substring(dot + 1), BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
        var button = method == null ? type.GetField(typeAndMethod.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) : null;
        var views = EngineLoop.Live<Component>().Where(type.IsInstanceOfType).ToList();
        Console.WriteLine($"tap {typeAndMethod} on {(index < 0 ? views.Count : Math.Min(1, Math.Max(0, views.Count - index)))} of {views.Count} live views");
        for (int i = 0; i < views.Count; i++)
        {
            if (index >= 0 && index != i)
                continue;
            if (method != null)
                method.Invoke(views[i], null);
            else
                Click((Button)button.GetValue(views[i]));
        }
    }

    static void Click(Button button)
    {
        if (button.gameObject.activeInHierarchy && button.enabled && button.interactable)
            button.onClick.Invoke();
        else
            Console.WriteLine("the button is not shown");
    }

    static void PrintState()
    {
        var contexts = Contexts.sharedInstance;
        var meta = contexts.meta;
        Console.WriteLine($"state: {contexts.game.gameState.state}, coins {meta.coinsEntity.integer.value}, gems {meta.gemsEntity.integer.value}, rank {meta.rankEntity.integer.value}, league {meta.rankEntity.league.value}");
        foreach (var cell in contexts.shop.GetEntities(ShopMatcher.BankCell))
        {
            if (cell.hasTimeRemaining)
                Console.WriteLine($"shop: {cell.shopItemData.value.GetType().Name} timer {cell.timeRemaining.value:0.0} s");
            if (cell.hasPurchaseResult)
                Console.WriteLine($"shop: {((ShopCurrencyData)cell.shopItemData.value).shopItemId} purchase {cell.purchaseResult.value}");
        }
        // The league badge: the rewards reached and not claimed, as GameNotificationLeagueSystem counts them.
        Console.WriteLine($"league badge {Data.Rank.GetAchievedNotClaimedRewardsCount()}");

        // The hangar: the selected slot's shell and cards, and the player's cards by their view's tap index.
        var slot = contexts.slot.selectedEntity;
        if (slot != null && slot.slot.slot != null)
            Console.WriteLine($"slot {slot.slot.index}: {slot.slot.slot.shell.id}, cards [{string.Join(", ", slot.slot.slot.abilities)}]");
        var cards = EngineLoop.Live<HangarCardButtonBehaviour>()
            .Select((view, i) => (i, card: (CardEntity)view.gameObject.GetEntityLink().entity))
            .Where(view => view.card.level.value > 0)
            .Select(view => $"@{view.i} {view.card.card.type} lvl {view.card.level.value} {view.card.quantity.value}/{view.card.quantity.maxValue}");
        Console.WriteLine("cards: " + string.Join(", ", cards));
        // The player's chests by hangar slot, a race result's chest and the popups shown.
        var chests = meta.GetEntities(MetaMatcher.OpeningChest).OrderBy(chest => chest.openingChest.slotIdx)
            .Select(chest => $"slot {chest.openingChest.slotIdx} {chest.openingChest.type} {chest.chestHangarState.state}");
        Console.WriteLine("chests: " + string.Join(", ", chests));
        if (meta.hasResultScreenChest)
            Console.WriteLine("result chest: " + Data.Chests.GetChestGiverData(meta.resultScreenChest.chestGiverID).ChestTypeByCurrentLeague);
        Console.WriteLine("popups: " + string.Join(", ", contexts.ui.GetEntities(UiMatcher.Popup).Select(popup => popup.popup.type)));
        // The pursuit proposal: shown or not, its stars and cooldown.
        var stars = contexts.proposal.pursuitStarsEntity;
        if (stars != null)
            Console.WriteLine($"pursuit proposal: {(stars.hasView && stars.view.value.Transform.gameObject.activeSelf ? "shown" : "not shown")}, " +
                $"stars {stars.integer.value}{(stars.hasTimeRemaining ? $", cooldown {stars.timeRemaining.value:0} s" : "")}");
        if (contexts.game.hasTutorial)
            Console.WriteLine($"tutorial: {contexts.game.tutorial.type}" +
                (contexts.game.tutorial.type == TutorialStepType.UseCard ? $" {contexts.game.tutorialEntity.tutorialInfo.value.cardType}" : ""));
        if (PlaneSystems.PlaneOf(contexts.game.gameState.state) == GameState.Start)
            PrintRace(contexts);
    }

    static void PrintRace(Contexts contexts)
    {
        var game = contexts.game;
        var cars = contexts.car.GetEntities(CarMatcher.Car);
        var boosted = cars.FirstOrDefault(car => car.hasEnergyBoost);
        string clock = game.hasTimeToStartGame ? $"countdown {game.timeToStartGame.value:0.0}"
            : game.isSession ? (game.sessionEntity.hasTimeRemaining ? $"session {game.sessionEntity.timeRemaining.value:0.0} s left" : "session")
            : "session over" + (boosted != null ? $", energy boost x{boosted.energyBoost.value}" : "");
        var places = game.GetEntities(GameMatcher.Place).OrderBy(entity => entity.place.value)
            .Select(entity => $"{entity.place.value}{(entity.hasName ? " " + entity.name.value : "")}{(entity.isPlayer ? " (player)" : "")}");
        Console.WriteLine($"race: {cars.Length} cars, {clock}, places: {string.Join(", ", places)}");
        // A pursuit's wave: its number, time left, cops still to come, score and end; the cops destroyed.
        var wave = contexts.pursuit.waveEntity;
        if (wave != null)
            Console.WriteLine($"pursuit: wave {wave.waveNumber.value}{(wave.hasTimeRemaining ? $", {wave.timeRemaining.value:0.0} s left" : "")}, " +
                $"cops to come {(wave.hasCarsRemaining ? wave.carsRemaining.value : 0)}, score {wave.score.value}" +
                $"{(wave.isFinished ? ", finished" : "")}{(wave.isFailed ? ", failed" : "")}, cops destroyed " +
                $"{(contexts.stats.isCopsDestroyed && contexts.stats.copsDestroyedEntity.hasInteger ? contexts.stats.copsDestroyedEntity.integer.value : 0)}" +
                $"{(game.hasKillstreak ? $", killstreak {game.killstreak.value}" : "")}");

        // The announcers shown over the race.
        Console.WriteLine("announcers: " + string.Join(", ", contexts.ui.GetEntities(UiMatcher.Announcer).Select(announcer => announcer.announcer.type)));

        // Each car's energy and health, the cards it has used (its abilities) and the effects on it.
        foreach (var car in cars)
        {
            var used = contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler))
                .Where(ability => ability.handler.value == car)
                .Select(ability => $"{ability.ability.type} -{Data.Cards.GetCardData(ability.ability.type).General.energy}{(ability.hasAbilityPreparation ? " preparing" : "")}");
            var effects = contexts.motion.GetEntities(MotionMatcher.SpeedEffector).Where(effector => effector.handler.value == car)
                .Select(effector => "speed" + (effector.hasCard ? $" ({effector.card.type})" : ""))
                .Concat(car.hasShield ? new[] { $"shield {car.shield.time:0.0} s" } : new string[0])
                .Concat(contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.MineElement, AbilityMatcher.Handler))
                    .Where(mine => mine.handler.value == car).Select(mine => "mine" + (mine.hasElementBlink ? " blinking" : "")));
            Console.WriteLine($"car {car.name.value}{(car.isPlayer ? " (player)" : "")}: energy {car.carEnergy.amount:0.0}, " +
                $"health {(car.hasCarHealth ? car.carHealth.amount.ToString("0") : "none")}, cards used [{string.Join(", ", used)}], effects [{string.Join(", ", effects)}]");
        }

        // Each rocket and swarm rocket: its car, launched or homing, its target and its distance to it.
        foreach (var rocket in contexts.ability.GetEntities(AbilityMatcher.AnyOf(AbilityMatcher.RocketElement, AbilityMatcher.RocketSwarmElement)))
            Console.WriteLine($"{(rocket.hasRocketElement ? "rocket" : "swarm rocket")} of {(rocket.handler.value.hasName ? rocket.handler.value.name.value : "a car destroyed")}: " +
                $"{(rocket.hasRocketLaunch || rocket.hasRocketSwarmLaunch ? "launching" : "homing")}, target " +
                (rocket.hasTarget && rocket.hasPosition ? $"{rocket.target.value.name.value} at {(rocket.target.value.bodyPosition.value - rocket.position.value).magnitude:0.0}" : "none"));

        // The player's cards by their view's tap index, with their energy and cooldown.
        var hand = EngineLoop.Live<CardButtonBehaviour>()
            .Select((view, i) => (i, card: (CardEntity)view.gameObject.GetEntityLink().entity))
            .Select(view => $"@{view.i} {view.card.card.type} energy {view.card.energy.value}" +
                (view.card.hasCardCooldown ? $" cooldown {view.card.cardCooldown.time:0.0}/{view.card.cardCooldownMax.value} s" : ""));
        Console.WriteLine("hand: " + string.Join(", ", hand));

        // The tutorial's scenario: the actions running (their components) and the number still to come.
        var scenario = contexts.scenario;
        if (scenario.hasScenarioDef || scenario.GetEntities(ScenarioMatcher.ScenarioAction).Length > 0)
        {
            var running = scenario.GetEntities(ScenarioMatcher.ScenarioAction).Select(action => string.Join(" ",
                Enumerable.Range(0, ScenarioComponentsLookup.TotalComponents)
                    .Where(index => action.HasComponent(index) && index != ScenarioComponentsLookup.ScenarioAction && index != ScenarioComponentsLookup.Target)
                    .Select(index => ScenarioComponentsLookup.componentNames[index])) + (action.hasTarget ? " " + action.target.value.name.value : ""));
            Console.WriteLine($"scenario: running [{string.Join(", ", running)}], {(scenario.hasTimeline ? scenario.timeline.actions.Count
                : scenario.hasScenarioDef ? scenario.scenarioDef.value.timelineActions.Count : 0)} to come");
        }
    }
}
