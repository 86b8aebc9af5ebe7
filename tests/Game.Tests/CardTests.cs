/*
 * Tests each card type inside a live race. Race builds the run: it gives the player the requested
 * cards, saves a slot holding them, restarts, launches the cars and waits until the player has 4
 * energy. Tap presses a card button the way the UI would, and the tests then step frames and read
 * entities in the car, ability, motion and emitter contexts. FramesUntil caps every wait at 1000
 * frames and fails if the condition is still false. StillBots stops the bots' card use and waits
 * out their shields, so targets and health sums stay predictable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas.Unity;
using UnityEngine;
using Xunit;

public class CardTests
{
    /// <summary>
    /// A player past the tutorial with the given cards collected and put into the slot, in a race
    /// launched from the main hangar and run until the cars have 4 energy.
    /// </summary>
    static GameRun Race(params CardType[] slotCards)
    {
        // Each call makes a new run; the tests dispose it with using.
        var run = GameRun.InHangar();
        foreach (var type in slotCards)
            Data.Cards.GetCardData(type).IncreaseQuantity();
        // The saved slots are replaced by one slot with the default shell and the requested card
        // ids, in the order given.
        Data.Shells.SavedSlots = new List<ShellSlot>
        {
            new ShellSlot { shell = Data.Shells.defaultShellData, abilities = slotCards.Select(type => Data.Cards.GetCardData(type).id).ToList() }
        };
        // The restart comes after the card and slot data are changed, and the race is launched
        // from the run it brings up.
        run.Restart();
        run.Frames(2);
        foreach (var car in EngineLoop.Live<SlotCarLaunchedBehaviour>().ToList())
            car.Launch();
        // 500 frames, then a wait for 4 energy, so the first tap in a test can pay a cost of 3 or
        // 4.
        run.Frames(500);
        FramesUntil(run, () => run.Contexts.car.playerEntity.carEnergy.amount >= 4);
        return run;
    }

    static void FramesUntil(GameRun run, Func<bool> done)
    {
        // Stops as soon as the condition holds, which may be before any frame runs, or after 1000
        // frames at most.
        for (int i = 0; i < 1000 && !done(); i++)
            run.Frames(1);
        // The condition is checked once more, so a wait that reached 1000 frames without it fails
        // here.
        Assert.True(done());
    }

    /// <summary>
    /// The bots use no more cards, and the shields they have, which would block a hit, run out.
    /// </summary>
    static void StillBots(GameRun run)
    {
        // A cooldown of 1000 on every bot is what this helper relies on to keep them from using
        // cards during the rest of the test.
        foreach (var bot in run.Contexts.car.GetEntities(CarMatcher.Bot))
            bot.ReplaceBotCooldown(1000);
        // Waits until no car has a Shield, so the shots in the test reach their targets.
        FramesUntil(run, () => !run.Contexts.car.GetEntities(CarMatcher.Shield).Any());
    }

    /// <summary>
    /// Reads the player's card entity for a type from the car's card collection, the same entity
    /// the tests check for cooldowns.
    /// </summary>
    static CardEntity Card(GameRun run, CardType type) => run.Contexts.car.playerEntity.carCards.value[type];

    /// <summary>
    /// The tap on the card's button in the race's card deck.
    /// </summary>
    static void Tap(CardType type)
    {
        // Finds the live card button whose linked Entitas entity has this card type; Single fails
        // if there is no such button or more than one. The effect shows only after the next frames
        // run.
        EngineLoop.Live<CardButtonBehaviour>().Single(view => ((CardEntity)view.gameObject.GetEntityLink().entity).card.type == type).UseCard();
    }

    /// <summary>
    /// All ability entities handled by the car, used to count how many abilities a tap has created.
    /// </summary>
    static AbilityEntity[] Abilities(GameRun run, CarEntity car) => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler))
        .Where(ability => ability.handler.value == car).ToArray();

    [Fact]
    public void ATurboTapSpendsTheEnergyAndSpeedsTheCarUpAndATapWithTooLittleEnergyDoesNothing()
    {
        // Race() adds no card to the slot, yet Turbo, and in other tests Shield and Rocket, are
        // tapped: the deck has these buttons anyway.
        using var run = Race();
        var player = run.Contexts.car.playerEntity;
        float energy = player.carEnergy.amount;

        Tap(CardType.Turbo);
        run.Frames(1);
        // The cost of 3 is checked to 1 decimal place, which leaves room for energy gained during
        // the frame.
        Assert.Equal(energy - 3, player.carEnergy.amount, 1);
        Assert.Single(Abilities(run, player), ability => ability.ability.type == CardType.Turbo);

        // Just after the first tap the player has a little over 1 energy (4 or more, less 3),
        // below the cost, so this tap must create no second ability.
        Tap(CardType.Turbo);
        run.Frames(40);
        Assert.Single(Abilities(run, player));
        Assert.Single(run.Contexts.motion.GetEntities(MotionMatcher.SpeedEffector), effector => effector.handler.value == player && effector.card.type == CardType.Turbo);
        Assert.Single(run.Contexts.ability.GetEntities(AbilityMatcher.TurboFlame), flame => flame.handler.value == player);
        // Turbo's stats give no cooldown; the hangar's card scroll leaves the race's cards alone.
        Assert.False(Card(run, CardType.Turbo).hasCardCooldown);
        Assert.False(Card(run, CardType.Turbo).isActiveInScroll);
    }

    [Fact]
    public void ATurboSlamSpeedsTheCarUpWithItsRamCollidersOnUntilItEnds()
    {
        using var run = Race(CardType.TurboSlam);
        var player = run.Contexts.car.playerEntity;
        // Looks for a child transform named TurboSlamColliders anywhere under the player's view;
        // its presence is what the test treats as the ram colliders being on.
        Func<bool> ramCollidersOn = () => ((Component)player.view.value).GetComponentsInChildren<Transform>().Any(child => child.name == "TurboSlamColliders");
        Assert.False(ramCollidersOn());

        Tap(CardType.TurboSlam);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.TurboSlamElement).Length > 0);
        Assert.True(ramCollidersOn());
        Assert.Single(run.Contexts.motion.GetEntities(MotionMatcher.SpeedEffector), effector => effector.handler.value == player && effector.card.type == CardType.TurboSlam);
        // One frame after the last TurboSlam element is gone the colliders must be removed too.
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.TurboSlamElement).Length == 0);
        run.Frames(1);
        Assert.False(ramCollidersOn());
    }

    [Fact]
    public void AMineTapStartsTheCooldownAndTheGunEmitterPlacesTheMineAndTapsDuringTheCooldownDoNothing()
    {
        using var run = Race(CardType.Mine);
        var player = run.Contexts.car.playerEntity;
        var mine = Card(run, CardType.Mine);

        Tap(CardType.Mine);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.MineElement).Length > 0);
        // The mine's cooldown maximum is 6.
        Assert.Equal(6, mine.cardCooldownMax.value);
        Assert.True(mine.hasCardCooldown);
        var element = run.Contexts.ability.GetEntities(AbilityMatcher.MineElement).Single();
        Assert.Equal(player, element.handler.value);
        var gun = player.carEmitters.value[EmitterType.Gun];
        // The mine is placed at the position of the gun emitter's first child.
        Assert.Equal(gun.view.value.Transform.GetChild(0).position, element.position.value);

        // Waits for 4 energy again, so the next tap can fail only because of the cooldown, not for
        // lack of energy.
        FramesUntil(run, () => player.carEnergy.amount >= 4);
        Tap(CardType.Mine);
        run.Frames(1);
        // Still one ability: the tap during the cooldown made none.
        Assert.Single(Abilities(run, player));

        FramesUntil(run, () => !mine.hasCardCooldown);
        Tap(CardType.Mine);
        run.Frames(40);
        // Two mine elements: the first mine is still there when the one tapped after the cooldown
        // is placed.
        Assert.Equal(2, run.Contexts.ability.GetEntities(AbilityMatcher.MineElement).Length);
    }

    [Fact]
    public void TheShieldTakesEffectOnlyOnceTheCardsPreparationTimeHasPassed()
    {
        using var run = Race();
        var player = run.Contexts.car.playerEntity;

        Tap(CardType.Shield);
        // Runs two frames short of the preparation delay at 60 frames per second; for example, a
        // delay of 1 s gives 58 frames here and 62 after the next step. The cast truncates
        // fractions of a frame.
        run.Frames((int)(Data.Cards.GetCardData(CardType.Shield).General.delay * 60) - 2);
        Assert.True(Abilities(run, player).Single().hasAbilityPreparation);
        Assert.False(player.hasShield);

        // Four more frames put the run two frames past the delay, so a difference of a frame
        // either way still passes.
        run.Frames(4);
        Assert.False(Abilities(run, player).Single().hasAbilityPreparation);
        Assert.True(player.hasShield);
    }

    [Fact]
    public void DamageThatTakesACarsHealthToZeroDestroysItWithWhatItHandlesAndLessDamageDoesNot()
    {
        using var run = Race(CardType.Mine);
        var player = run.Contexts.car.playerEntity;
        var bot = run.Contexts.car.GetEntities(CarMatcher.Bot).First();
        Tap(CardType.Mine);
        run.Frames(40);

        // Damage of max - 1 leaves the bot at exactly 1 health, so the bot is the case where less
        // damage does not destroy the car.
        bot.AddCarDamage(bot.carHealth.max - 1);
        player.AddCarDamage(player.carHealth.max);
        run.Frames(1);

        Assert.Equal(1, bot.carHealth.amount);
        Assert.False(player.isEnabled);
        // The destroyed player must take along everything it handled: its abilities, its mine and
        // its emitters.
        Assert.Empty(Abilities(run, player));
        // The mine was still blinking: it goes with its car.
        Assert.Empty(run.Contexts.ability.GetEntities(AbilityMatcher.MineElement));
        Assert.DoesNotContain(run.Contexts.emitter.GetEntities(EmitterMatcher.Handler), emitter => emitter.handler.value == player);
    }

    [Fact]
    public void AnAbsorbingShieldSoaksDamageUntilItsAmountIsSpentAndAHealingShieldTurnsDamageIntoHealthUntilItsTimeEnds()
    {
        using var run = Race(CardType.AbsorbingShield, CardType.HealingShield);
        var player = run.Contexts.car.playerEntity;
        Tap(CardType.AbsorbingShield);
        FramesUntil(run, () => player.isAbsorbingShield);
        float health = player.carHealth.amount;

        // A hit of 15 is fully absorbed, so health does not change.
        player.AddCarDamage(15);
        run.Frames(1);
        Assert.Equal(health, player.carHealth.amount);
        player.AddCarDamage(10);
        run.Frames(2);
        // After 15 and then 10, 5 got through: the shield soaks 20 in all (15 + 10 - 20 = 5), and
        // the shield and its element are gone once spent.
        Assert.Equal(health - 5, player.carHealth.amount);
        Assert.False(player.isAbsorbingShield);
        Assert.Empty(run.Contexts.ability.GetEntities(AbilityMatcher.AbsorbingShieldElement));

        FramesUntil(run, () => player.carEnergy.amount >= 4);
        Tap(CardType.HealingShield);
        FramesUntil(run, () => player.hasHealingShield);
        health = player.carHealth.amount;
        player.AddCarDamage(10);
        run.Frames(1);
        // A hit of 10 raises health by 5: with the healing shield, half of the damage comes back
        // as health.
        Assert.Equal(health + 5, player.carHealth.amount);
        // Healing level 1 lasts 4 s.
        run.Frames(4 * 60);
        Assert.False(player.hasHealingShield);
        Assert.Empty(run.Contexts.ability.GetEntities(AbilityMatcher.HealingShieldElement));
    }

    [Fact]
    public void AFlamethrowerBurnsFromTheGunEmitterForItsDurationAndRegenerationHealsTheCar()
    {
        using var run = Race(CardType.Flamethrower, CardType.Regeneration);
        var player = run.Contexts.car.playerEntity;
        Tap(CardType.Flamethrower);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.Flamethrower).Length > 0);
        var flame = run.Contexts.ability.GetEntities(AbilityMatcher.Flamethrower).Single();
        Assert.Equal(player, flame.handler.value);
        // The flame is parented to the gun emitter's second child.
        Assert.Equal(player.carEmitters.value[EmitterType.Gun].view.value.Transform.GetChild(1), flame.parent.value);
        // Flamethrower level 1 burns for 3 s.
        run.Frames(3 * 60 + 2);
        Assert.False(flame.isEnabled);

        FramesUntil(run, () => player.carEnergy.amount >= 4);
        // Damage of 30 first, so that regeneration has room to heal.
        player.AddCarDamage(30);
        run.Frames(1);
        float health = player.carHealth.amount;
        Tap(CardType.Regeneration);
        run.Frames(2 * 60);
        Assert.True(player.carHealth.amount > health);
    }

    [Fact]
    public void ADroneLeavesTheGunAimsAtACarInReachFiresItsBulletsOverItsDurationAndThenHides()
    {
        using var run = Race(CardType.Drone);
        var player = run.Contexts.car.playerEntity;
        var bots = run.Contexts.car.GetEntities(CarMatcher.Bot);
        StillBots(run);
        Tap(CardType.Drone);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.DroneElement).Length > 0);
        var drone = run.Contexts.ability.GetEntities(AbilityMatcher.DroneElement).Single();
        // The drone starts parented to the gun emitter's transform.
        Assert.Equal(player.carEmitters.value[EmitterType.Gun].view.value.Transform, drone.parent.value);
        float health = bots.Sum(bot => bot.carHealth.amount);

        FramesUntil(run, () => drone.hasDroneDuration);
        // Once it has its duration, the drone is reparented to the game root, so it no longer
        // moves with the car.
        Assert.Equal(GameController.Instance.Game, drone.parent.value);
        run.Frames(2);
        Assert.Contains(drone.target.value, bots);
        // A bot 4 ahead is 6 off (the drone's place is 2 ahead of a car in front), one 3 behind is 3
        // off: the nearer, behind, is taken.
        var x = drone.relativePosition.value.x;
        bots[0].ReplaceRelativePosition(Vector3.right * (x + 4));
        bots[1].ReplaceRelativePosition(Vector3.right * (x - 3));
        // The third bot is 50 ahead, far enough off that it is not a candidate.
        bots[2].ReplaceRelativePosition(Vector3.right * (x + 50));
        // GetCar is called directly, so the choice is checked against the moved positions and not
        // the target already held.
        Assert.Equal(bots[1], drone.targetSelector.value.GetCar());

        // Drone level 1: 5 bullets of 2 over 5 s.
        FramesUntil(run, () => drone.hasDroneHide);
        // 5 bullets of 2 take 10 health off the bots in all, checked to 1 decimal place; StillBots
        // has taken away their shields and card use.
        Assert.Equal(health - 10, bots.Sum(bot => bot.carHealth.amount), 1);
        FramesUntil(run, () => !drone.isEnabled);
    }

    [Fact]
    public void AShockAimsAtACarDuringItsPreparationAndItsBulletSlowsThatCarDown()
    {
        using var run = Race(CardType.Shock);
        var player = run.Contexts.car.playerEntity;
        StillBots(run);
        Tap(CardType.Shock);
        run.Frames(2);
        var shock = Abilities(run, player).Single();
        // During its preparation the shock already holds a target.
        Assert.True(shock.hasAbilityPreparation);
        var target = shock.target.value;
        Assert.True(target.hasBot);
        // While preparing, the shock is parented to the targeted bot's body rotation root, so it
        // follows that car.
        Assert.Equal(target.bodyRotationRoot.value, shock.parent.value);

        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.ShockHitElement).Length > 0);
        Assert.Equal(target, run.Contexts.ability.GetEntities(AbilityMatcher.ShockHitElement).Single().shockHitElement.target);
        // The hit slows its target: a speed effector is handled by that car.
        Assert.Contains(run.Contexts.motion.GetEntities(MotionMatcher.SpeedEffector), effector => effector.handler.value == target);
        // No ShockShot entity remains once the hit element exists.
        Assert.Empty(run.Contexts.ability.GetEntities(AbilityMatcher.ShockShot));
    }

    [Fact]
    public void ASmartRocketTakesTheCarAheadAsItsTargetMarksItAndFliesToIt()
    {
        using var run = Race(CardType.SmartRocket);
        StillBots(run);
        Tap(CardType.SmartRocket);
        // Waits for the rocket element to have a target, since the target is set after the element
        // appears.
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.SmartRocketElement, AbilityMatcher.Target)).Length > 0);
        var rocket = run.Contexts.ability.GetEntities(AbilityMatcher.SmartRocketElement).Single();
        var target = rocket.target.value;
        // The target is the bot with the greatest x, the car furthest ahead of all, not the
        // nearest ahead.
        Assert.Equal(run.Contexts.car.GetEntities(CarMatcher.Bot).Max(bot => bot.relativePosition.value.x), target.relativePosition.value.x);
        // The marker is the AbilityHandler entity pointing at this rocket; it is parented to the
        // target's body rotation root.
        Assert.Equal(target.bodyRotationRoot.value, run.Contexts.ability.GetEntities(AbilityMatcher.AbilityHandler).Single(marker => marker.abilityHandler.value == rocket).parent.value);

        // Its 30 points take 29 frames, then it keeps at the car.
        run.Frames(40);
        // After 40 frames the rocket must be within 1 unit of the target's body position.
        Assert.True((rocket.position.value - target.bodyPosition.value).magnitude < 1);
    }

    [Fact]
    public void ARocketStartsAtTheGunAimsAtTheNearestCarAheadAndClosesOnItOnceLaunched()
    {
        using var run = Race();
        var player = run.Contexts.car.playerEntity;
        StillBots(run);
        Tap(CardType.Rocket);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.RocketElement, AbilityMatcher.Position)).Length > 0);
        var rocket = run.Contexts.ability.GetEntities(AbilityMatcher.RocketElement).Single();
        // The rocket starts at the gun emitter's third child and is in its launch phase.
        Assert.Equal(player.carEmitters.value[EmitterType.Gun].view.value.Transform.GetChild(2).position, rocket.position.value);
        Assert.True(rocket.hasRocketLaunch);
        var target = rocket.target.value;
        var ahead = run.Contexts.car.GetEntities(CarMatcher.Bot).Where(bot => bot.relativePosition.value.x > player.relativePosition.value.x);
        // The target is the bot with the smallest x among those ahead of the player; Min throws if
        // no bot is ahead, so the test needs at least one.
        Assert.Equal(ahead.Min(bot => bot.relativePosition.value.x), target.relativePosition.value.x);

        FramesUntil(run, () => !rocket.hasRocketLaunch);
        // After the launch ends, the rocket must get within 1 unit of its target's body position
        // inside 1000 frames.
        FramesUntil(run, () => (rocket.position.value - target.bodyPosition.value).magnitude < 1);
    }

    [Fact]
    public void ASwarmRocketBurstsOutDuringItsLaunchThenClosesOnItsTargetAndStopsWhenItIsDestroyed()
    {
        using var run = Race(CardType.RocketSwarm);
        StillBots(run);
        Tap(CardType.RocketSwarm);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.AllOf(AbilityMatcher.RocketSwarmElement, AbilityMatcher.Position)).Length > 0);
        var rocket = run.Contexts.ability.GetEntities(AbilityMatcher.RocketSwarmElement).Single();
        var start = rocket.position.value;
        run.Frames(10);
        Assert.True(rocket.hasRocketSwarmLaunch);
        // Ten frames into the launch, the rocket has moved up and along x from where it started.
        Assert.True(rocket.position.value.x > start.x && rocket.position.value.y > start.y);

        FramesUntil(run, () => !rocket.hasRocketSwarmLaunch);
        FramesUntil(run, () => (rocket.position.value - rocket.target.value.bodyPosition.value).magnitude < 1);
        // Its target destroyed, a homing rocket stops where it is.
        rocket.target.value.AddCarDamage(1000);
        // Two frames for the destruction of the target to be handled.
        run.Frames(2);
        var end = rocket.position.value;
        run.Frames(10);
        Assert.False(rocket.hasTarget);
        // Ten more frames leave the rocket where it stopped, with no target.
        Assert.Equal(end, rocket.position.value);
    }

    [Fact]
    public void ARocketWhoseTargetIsDestroyedDuringItsLaunchGoes()
    {
        using var run = Race();
        StillBots(run);
        Tap(CardType.Rocket);
        FramesUntil(run, () => run.Contexts.ability.GetEntities(AbilityMatcher.RocketElement).Length > 0);
        var rocket = run.Contexts.ability.GetEntities(AbilityMatcher.RocketElement).Single();
        rocket.target.value.AddCarDamage(1000);
        run.Frames(2);
        // Two frames after its target is destroyed, the rocket is disabled.
        Assert.False(rocket.isEnabled);
        // No assertion follows: these 90 frames check only that the systems run on without an
        // exception once the rocket is gone.
        run.Frames(90);
    }
}
