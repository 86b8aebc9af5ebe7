/*
 * Declares the component types of the Entitas "Scenario" context, which ScenarioEntity's typed
 * accessors wrap. Their fields hold the state a scenario works with: an awaited energy amount or
 * ability, a timeline of actions, a curve, the time remaining, references to entities in other
 * contexts, and per-entity listener lists. A type marked Unique is kept to one entity in the
 * context. A type marked Cleanup is stripped by a generated cleanup step, so it lasts only until
 * that step runs.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Client.Scenes.__models__.scenario_models.__components__ {
    /// <summary>
    /// The awaited amount. Because cleanup removes this component, a reader sees it only between
    /// the add and the next cleanup pass.
    /// </summary>
    [Context("Scenario")]
    [Unique]
    [Cleanup(CleanupMode.RemoveComponent)]
    public class EnergyAwaitComponent : IComponent {
        public int value;
    }

    [Context("Scenario")]
    [Unique]
    [Cleanup(CleanupMode.RemoveComponent)]
    public class CurveComponent : IComponent {
        public AnimationCurve value;
    }

    [Context("Scenario")]
    [Unique]
    [Cleanup(CleanupMode.RemoveComponent)]
    public class TimelineComponent : IComponent {
        /// <summary>
        /// An ordered list of actions. The component keeps the list reference, so later edits to
        /// the caller's list show through the accessor.
        /// </summary>
        public List<IScenarioAction> actions;
    }

    /// <summary>
    /// Each listener component keeps one list per entity. ScenarioEntity's single-listener helpers
    /// append to or remove from this list and then set the component again.
    /// </summary>
    [Context("Scenario")]
    public class ScenarioAnyFinishedListenerComponent : IComponent {
        public List<IScenarioAnyFinishedListener> value;
    }

    [Context("Scenario")]
    public class ScenarioAnyTargetListenerComponent : IComponent {
        public List<IScenarioAnyTargetListener> value;
    }

    [Context("Scenario")]
    public class ScenarioAnyTargetRemovedListenerComponent : IComponent {
        public List<IScenarioAnyTargetRemovedListener> value;
    }

    [Context("Scenario")]
    public class ScenarioTimeRemainingListenerComponent : IComponent {
        public List<IScenarioTimeRemainingListener> value;
    }

    [Context("Scenario")]
    public class ScenarioTimeRemainingRemovedListenerComponent : IComponent {
        public List<IScenarioTimeRemainingRemovedListener> value;
    }

    [Context("Scenario")]
    [Unique]
    public class ScenarioComponent : IComponent { }

    [Context("Scenario")]
    [Unique]
    public class TimeRemainingComponent : IComponent {
        public float value;
    }

    [Context("Scenario")]
    public class ScenarioDefComponent : IComponent {
        public ScenarioDef value;
    }

    [Context("Scenario")]
    public class AbilityActivatorComponent : IComponent {
        public CardType abilityType;
    }

    [Context("Scenario")]
    public class AbilityAwaitComponent : IComponent {
        public CardType abilityType;
    }

    [Context("Scenario")]
    [Unique]
    public class AbilityTargetComponent : IComponent {
        public AbilityEntity value;
    }

    [Context("Scenario")]
    [Unique]
    public class GameTargetComponent : IComponent {
        public GameEntity value;
    }

    [Context("Scenario")]
    [Unique]
    public class MotionTargetComponent : IComponent {
        public MotionEntity value;
    }

    [Context("Scenario")]
    [Unique]
    public class TargetComponent : IComponent {
        public CarEntity value;
    }

    [Context("Scenario")]
    [Unique]
    public class TutorialNextStepComponent : IComponent { }

    [Context("Scenario")]
    [Unique]
    public class TurboFinishAwaitComponent : IComponent { }

    /// <summary>
    /// A fieldless flag. The entity exposes it as a bool property instead of Add and Remove
    /// methods.
    /// </summary>
    [Context("Scenario")]
    public class ScenarioActionComponent : IComponent { }

    [Context("Scenario")]
    public class FinishedComponent : IComponent { }

    [Context("Scenario")]
    public class TutorialEventComponent : IComponent {
        public string name;
    }
}
