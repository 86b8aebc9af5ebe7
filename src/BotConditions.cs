/*
 * Answers yes-or-no questions about the race around a given car: whether enemies, rockets, shocks,
 * drones, mines or flamethrowers are near it or aimed at it, and whether it leads or trails. The
 * constructor builds Entitas groups once, and each query walks them, mostly comparing x positions
 * with the owner car. An enemy is any other car not sharing the owner's group value; cars without
 * a group count as enemies. Several queries refill shared buffer lists, so a buffer's contents
 * only hold until the next query that uses it.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class BotConditions
{
    private readonly IGroup<AbilityEntity> preparingAbilities;
    private readonly IGroup<AbilityEntity> flamethrowers;
    private readonly IGroup<CarEntity> carsWithRelativePosition;
    private readonly IGroup<MotionEntity> cells;
    /// <summary>
    /// Refilled by GetEntities on each HasFreeForwardCells call instead of allocating a new list.
    /// </summary>
    private readonly List<MotionEntity> cellsBuffer;
    private readonly CarsMotionService carsMotionService;
    private readonly IGroup<CarEntity> carsWithPosition;
    private readonly IGroup<AbilityEntity> targetingRocketsGroup;
    /// <summary>
    /// Shared by HasTargetingRocket and HasTargetingKillerRocket; each call refills it and strips
    /// rockets aimed at other cars.
    /// </summary>
    private readonly List<AbilityEntity> targetingRocketsBuffer;
    private readonly IGroup<AbilityEntity> mines;
    private readonly IGroup<AbilityEntity> spikes;
    private readonly IGroup<AbilityEntity> preparingShocks;
    private readonly List<AbilityEntity> preparingShocksBuffer;
    private readonly IGroup<AbilityEntity> shockShots;
    private readonly IGroup<AbilityEntity> targetingDrones;

    /// <summary>
    /// Entitas groups stay in step with their context as entities gain or lose components, so
    /// building them once here serves every later query.
    /// </summary>
    public BotConditions(Contexts contexts, Services services)
    {
        // Rockets that have a target and any of the three rocket element kinds.
        targetingRocketsGroup = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.Target }).AnyOf(new[] { AbilityMatcher.RocketElement, AbilityMatcher.RocketSwarmElement, AbilityMatcher.SmartRocketElement }));
        targetingRocketsBuffer = new List<AbilityEntity>();
        // Mines and spikes that are blinking are left out of these groups, so they never count as
        // nearby.
        mines = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.MineElement, AbilityMatcher.Position }).NoneOf(new[] { AbilityMatcher.ElementBlink }));
        spikes = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.SpikesElement, AbilityMatcher.Position }).NoneOf(new[] { AbilityMatcher.ElementBlink }));
        preparingShocks = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.PreparationShock, AbilityMatcher.Target }));
        preparingShocksBuffer = new List<AbilityEntity>();
        shockShots = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.ShockShot, AbilityMatcher.Target, AbilityMatcher.Position }));
        targetingDrones = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.DroneElement, AbilityMatcher.Target, AbilityMatcher.Position }));
        carsWithPosition = contexts.car.GetGroup(CarMatcher.AllOf(new[] { CarMatcher.Car, CarMatcher.Position }));
        preparingAbilities = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.Ability, AbilityMatcher.AbilityPreparation }));
        flamethrowers = contexts.ability.GetGroup(AbilityMatcher.AllOf(new[] { AbilityMatcher.Flamethrower, AbilityMatcher.Handler }));
        carsWithRelativePosition = contexts.car.GetGroup(CarMatcher.AllOf(new[] { CarMatcher.Car, CarMatcher.RelativePosition }));
        cells = contexts.motion.GetGroup(MotionMatcher.Cell);
        cellsBuffer = new List<MotionEntity>();
        carsMotionService = services.CarsMotionService;
    }

    /// <summary>
    /// Returns true when an enemy has a shield or an absorbing shield and either watching is off or
    /// its remaining time is at or below the limit. With watching on and a limit of 1.5, a shield
    /// at 1.0 counts and one at 2.0 does not. A car with both is judged by its shield time only.
    /// </summary>
    public bool DoElapsingShieldsExist(CarEntity ownerCar, bool watchesForEnemyElapsingShield, float enemyElapsingShieldTimeRemaining)
    {
        var doEnemyElapsingShieldsExist = false;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            if (car.hasShield)
            {
                doEnemyElapsingShieldsExist |= !watchesForEnemyElapsingShield
                    || car.shield.time <= enemyElapsingShieldTimeRemaining;
                // Stops at the first enemy whose shield qualifies. Otherwise later enemies are
                // checked.
                if (doEnemyElapsingShieldsExist)
                {
                    break;
                }
            }
            else if (car.isAbsorbingShield)
            {
                // The absorbing shield's remaining time comes from the ability the car handles,
                // fetched through the shared Services instance rather than the one given to the
                // constructor.
                doEnemyElapsingShieldsExist |= !watchesForEnemyElapsingShield
                    || Services.sharedInstance.CarsAbilityService.GetAbilityByCarHandler(car, CardType.AbsorbingShield).timeRemaining.value <= enemyElapsingShieldTimeRemaining;
                if (doEnemyElapsingShieldsExist)
                {
                    break;
                }
            }
        }

        return doEnemyElapsingShieldsExist;
    }

    /// <summary>
    /// Counts only self-destructions still in preparation, held by another car within maxDistance
    /// on x, bounds included; no group check is made, so a teammate's counts too.
    /// </summary>
    public bool IsSelfDestructionCloseEnough(CarEntity ownerCar, float maxDistance)
    {
        var isSelfDestructionCloseEnough = false;

        foreach (var pa in preparingAbilities)
        {
            if (pa.ability.type != CardType.SelfDestruction || pa.handler.value == ownerCar)
            {
                continue;
            }

            var handlerRelativeX = Mathf.Abs(pa.handler.value.position.value.x - ownerCar.position.value.x);
            if (handlerRelativeX <= maxDistance)
            {
                isSelfDestructionCloseEnough = true;
                break;
            }
        }

        return isSelfDestructionCloseEnough;
    }

    /// <summary>
    /// Looks only behind the owner, bounds included, and scans every flamethrower rather than
    /// stopping at the first so closestDistance ends as the smallest gap. With the owner at 20,
    /// flamethrowers at 15 and 18 and maxDistance 6, the result is true with a gap of 2; with none
    /// it stays float.MaxValue.
    /// </summary>
    public bool IsBackFlamethrowerCloseEnough(CarEntity ownerCar, float maxDistance, out float closestDistance)
    {
        closestDistance = float.MaxValue;

        var isThrowerCloseEnough = false;

        foreach (var f in flamethrowers)
        {
            if (ownerCar == f.handler.value)
            {
                continue;
            }

            var ownerCarPosX = ownerCar.position.value.x;
            var flamethrowerHandlerPosX = f.handler.value.position.value.x;
            if (flamethrowerHandlerPosX < ownerCarPosX && ownerCarPosX - flamethrowerHandlerPosX <= maxDistance)
            {
                isThrowerCloseEnough = true;
                if (ownerCarPosX - flamethrowerHandlerPosX < closestDistance)
                {
                    closestDistance = ownerCarPosX - flamethrowerHandlerPosX;
                }
            }
        }

        return isThrowerCloseEnough;
    }

    public bool HasFreeForwardCells(CarEntity ownerCar)
    {
        // Refills the shared buffer with the current cells; with no cells there is nothing to
        // locate the car in.
        cells.GetEntities(cellsBuffer);
        if (cellsBuffer.Count == 0)
        {
            return false;
        }

        var carCell = carsMotionService.GetCellContainingRelativePosition(cellsBuffer, ownerCar.relativePosition.value);
        var hasFreeForwardCells = false;

        // A cell counts only if it lies strictly ahead of the owner's cell and no car, teammates
        // included, sits in it. Each car's cell is looked up again for every candidate cell, so
        // the cost grows with cells times cars.
        foreach (var cell in cellsBuffer)
        {
            if (cell.relativePosition.value.x <= carCell.relativePosition.value.x)
            {
                continue;
            }

            var isFree = true;
            foreach (var c in carsWithRelativePosition)
            {
                var competitorCell = carsMotionService.GetCellContainingRelativePosition(cellsBuffer, c.relativePosition.value);
                if (competitorCell == cell)
                {
                    isFree = false;
                    break;
                }
            }

            if (isFree)
            {
                hasFreeForwardCells = true;
                break;
            }
        }

        return hasFreeForwardCells;
    }

    /// <summary>
    /// Either side counts, and the bound is strict: an enemy exactly maxDistance away is not close.
    /// </summary>
    public bool IsEnemyCloseEnough(CarEntity ownerCar, float maxDistance)
    {
        var isEnemyCloseEnough = false;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var relativeX = Mathf.Abs(car.position.value.x - ownerCar.position.value.x);

            if (relativeX < maxDistance)
            {
                isEnemyCloseEnough = true;
                break;
            }
        }

        return isEnemyCloseEnough;
    }

    /// <summary>
    /// Counts enemies level with or ahead of the owner, closer than maxDistance. The loop stops at
    /// the first unshielded one in range, so isShielded ends true only when every enemy in range
    /// has a shield or absorbing shield.
    /// </summary>
    public bool IsFrontEnemyCloseEnough(CarEntity ownerCar, float maxDistance, out bool isShielded)
    {
        var isFrontEnemyCloseEnough = false;
        isShielded = false;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var relativeX = car.position.value.x - ownerCar.position.value.x;

            if (relativeX >= 0 && relativeX < maxDistance)
            {
                isFrontEnemyCloseEnough = true;
                isShielded = car.isAbsorbingShield || car.hasShield;
            }

            if (isFrontEnemyCloseEnough && !isShielded)
            {
                break;
            }
        }

        return isFrontEnemyCloseEnough;
    }

    /// <summary>
    /// Compares against every other car, teammates included; a tie on x still counts as first, and
    /// a car alone is first.
    /// </summary>
    public bool IsOnTheFirstPlace(CarEntity ownerCar)
    {
        var isOnTheFirstPlace = true;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar)
            {
                continue;
            }

            if (car.position.value.x > ownerCar.position.value.x)
            {
                isOnTheFirstPlace = false;
                break;
            }
        }

        return isOnTheFirstPlace;
    }

    /// <summary>
    /// Same rule mirrored: true unless some other car, teammate or not, is strictly behind on x.
    /// </summary>
    public bool IsOnTheLastPlace(CarEntity ownerCar)
    {
        var isOnTheLastPlace = true;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar)
            {
                continue;
            }

            if (car.position.value.x < ownerCar.position.value.x)
            {
                isOnTheLastPlace = false;
                break;
            }
        }

        return isOnTheLastPlace;
    }

    /// <summary>
    /// True if any enemy is strictly behind. Every car is scanned, and isShielded is true when at
    /// least one enemy behind has a shield or absorbing shield.
    /// </summary>
    public bool DoesBackEnemyExist(CarEntity ownerCar, out bool isShielded)
    {
        isShielded = false;

        CarEntity backEnemy = null;
        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var relativeX = car.position.value.x - ownerCar.position.value.x;

            if (relativeX < 0)
            {
                backEnemy = car;
                isShielded |= car.hasShield || car.isAbsorbingShield;
            }
        }

        return backEnemy != null;
    }

    /// <summary>
    /// Needs an enemy within maxDistance, bounds included, on each side. The flag named for the
    /// back is set by an enemy ahead (relativeX above 0), the one named for the front by an enemy
    /// behind or level. With the owner at 10 and maxDistance 3, enemies at 12 and 9 give true;
    /// enemies at 12 and 14 give false.
    /// </summary>
    public bool AreBothSidesEnemiesCloseEnough(CarEntity ownerCar, float maxDistance)
    {
        bool areFrontEnemiesCloseEnough = false;
        bool areBackEnemiesCloseEnough = false;

        foreach (var car in carsWithPosition)
        {
            if (car == ownerCar || car.hasGroup && ownerCar.hasGroup && car.group.value == ownerCar.group.value)
            {
                continue;
            }

            var relativeX = car.position.value.x - ownerCar.position.value.x;

            if (Mathf.Abs(relativeX) <= maxDistance)
            {
                areBackEnemiesCloseEnough |= relativeX > 0;
                areFrontEnemiesCloseEnough |= relativeX <= 0;
            }

            if (areFrontEnemiesCloseEnough)
            {
                if (areBackEnemiesCloseEnough)
                {
                    break;
                }
            }
        }

        return areFrontEnemiesCloseEnough && areBackEnemiesCloseEnough;
    }

    /// <summary>
    /// Keeps only rockets aimed at the owner; the result is whether any remain. When watching,
    /// hasCriticalDistancePassed is set if one of them with a position is within the critical
    /// distance, measured in 3D with Vector3.Distance rather than on x alone; with watching off it
    /// stays false.
    /// </summary>
    public bool HasTargetingRocket(CarEntity ownerCar, bool watchesForCriticalDistanceRocket, float criticalDistanceRocketValue, out bool hasCriticalDistancePassed)
    {
        hasCriticalDistancePassed = false;

        targetingRocketsGroup.GetEntities(targetingRocketsBuffer);
        // Iterating backwards keeps RemoveAt from shifting an unvisited entry into the index just
        // checked.
        for (var i = targetingRocketsBuffer.Count - 1; i >= 0; i--)
        {
            if (targetingRocketsBuffer[i].target.value != ownerCar)
            {
                targetingRocketsBuffer.RemoveAt(i);
            }
        }

        var hasTargetingRockets = targetingRocketsBuffer.Count > 0;

        if (watchesForCriticalDistanceRocket)
        {
            foreach (var e in targetingRocketsBuffer)
            {
                if (e.hasPosition)
                {
                    var dist = Vector3.Distance(ownerCar.position.value, e.position.value);
                    if (dist <= criticalDistanceRocketValue)
                    {
                        hasCriticalDistancePassed = true;
                        break;
                    }
                }
            }
        }

        return hasTargetingRockets;
    }

    /// <summary>
    /// True when a rocket aimed at the owner deals at least the car's current health. With 40
    /// health, a rocket dealing 40 counts and one dealing 39 does not. Damage comes from the first
    /// element kind present, in the order rocket, swarm, smart rocket; a rocket with none deals 0.
    /// </summary>
    public bool HasTargetingKillerRocket(CarEntity ownerCar)
    {
        var hasTargetingKillerRocket = false;

        targetingRocketsGroup.GetEntities(targetingRocketsBuffer);

        for (var i = targetingRocketsBuffer.Count - 1; i >= 0; i--)
        {
            if (targetingRocketsBuffer[i].target.value != ownerCar)
            {
                targetingRocketsBuffer.RemoveAt(i);
            }
        }

        foreach (var rocket in targetingRocketsBuffer)
        {
            var damage = 0f;

            if (rocket.hasRocketElement)
            {
                damage = rocket.rocketElement.info.damage;
            }
            else if (rocket.hasRocketSwarmElement)
            {
                damage = rocket.rocketSwarmElement.info.damage;
            }
            else if (rocket.hasSmartRocketElement)
            {
                damage = rocket.smartRocketElement.info.damage;
            }

            hasTargetingKillerRocket = damage >= ownerCar.carHealth.amount;
            if (hasTargetingKillerRocket)
            {
                break;
            }
        }

        return hasTargetingKillerRocket;
    }

    /// <summary>
    /// Counts mines and then spikes level with or ahead of the owner within maxDistance, bounds
    /// included, skipping those the owner handles; ones with no handler count. Spikes are checked
    /// only when no mine qualified.
    /// </summary>
    public bool AreFrontMinesAndSpikesCloseEnough(CarEntity ownerCar, float maxDistance)
    {
        var areMinesCloseEnough = false;

        foreach (var mine in mines)
        {
            if (mine.hasHandler && mine.handler.value == ownerCar)
            {
                continue;
            }

            var relativeX = mine.position.value.x - ownerCar.position.value.x;
            if (relativeX >= 0 && relativeX <= maxDistance)
            {
                areMinesCloseEnough = true;
                break;
            }
        }

        if (!areMinesCloseEnough)
        {
            foreach (var spike in spikes)
            {
                if (spike.hasHandler && spike.handler.value == ownerCar)
                {
                    continue;
                }

                var relativeX = spike.position.value.x - ownerCar.position.value.x;
                if (relativeX >= 0 && relativeX <= maxDistance)
                {
                    areMinesCloseEnough = true;
                    break;
                }
            }
        }

        return areMinesCloseEnough;
    }

    /// <summary>
    /// Combines shocks in preparation aimed at the owner, measured from the car that handles them,
    /// with shock shots aimed at it, measured from the shot's own position. closestDistance is the
    /// smallest x gap over both and stays float.MaxValue when neither exists.
    /// </summary>
    public bool HasTargetingShock(CarEntity ownerCar, out float closestDistance)
    {
        closestDistance = float.MaxValue;

        var ownerCarPos = ownerCar.position.value.x;

        preparingShocks.GetEntities(preparingShocksBuffer);
        for (var i = preparingShocksBuffer.Count - 1; i >= 0; i--)
        {
            if (preparingShocksBuffer[i].target.value != ownerCar)
            {
                preparingShocksBuffer.RemoveAt(i);
            }
        }

        foreach (var e in preparingShocksBuffer)
        {
            var distance = Mathf.Abs(e.handler.value.position.value.x - ownerCarPos);
            if (distance < closestDistance)
            {
                closestDistance = distance;
            }
        }

        var hasTargetingShockShot = false;

        foreach (var ss in shockShots)
        {
            if (ss.target.value == ownerCar)
            {
                hasTargetingShockShot = true;
                var distance = Mathf.Abs(ss.position.value.x - ownerCarPos);
                if (distance < closestDistance)
                {
                    closestDistance = distance;
                }
            }
        }

        var hasTargetingShock = preparingShocksBuffer.Count > 0 || hasTargetingShockShot;
        return hasTargetingShock;
    }

    /// <summary>
    /// True when any drone targets the owner; closestDistance is the smallest x gap to such a
    /// drone, or float.MaxValue if none.
    /// </summary>
    public bool HasTargetingDrone(CarEntity ownerCar, out float closestDistance)
    {
        closestDistance = float.MaxValue;

        var isShocked = false;

        foreach (var drone in targetingDrones)
        {
            if (drone.target.value == ownerCar)
            {
                isShocked = true;
                var distance = Mathf.Abs(drone.position.value.x - ownerCar.position.value.x);
                if (distance < closestDistance)
                {
                    closestDistance = distance;
                }
            }
        }

        return isShocked;
    }

    /// <summary>
    /// Evaluation stops at the first check that finds a targeter. The rocket and shock checks
    /// rewrite the shared buffers, so earlier buffer contents are gone afterwards.
    /// </summary>
    public bool HasNoTargeters(CarEntity ownerCar)
    {
        return !HasTargetingRocket(ownerCar, false, 0, out _)
            && !HasTargetingShock(ownerCar, out _)
            && !HasTargetingDrone(ownerCar, out _);
    }
}
