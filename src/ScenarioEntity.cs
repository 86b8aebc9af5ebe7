/*
 * Gives Scenario-context entities typed access to each component through its index in
 * ScenarioComponentsLookup: a getter, a has-check, and Add, Replace and Remove methods, plus bool
 * properties for the fieldless flags. Add and Replace get an instance from CreateComponent, which
 * can reuse a pooled instance of that index. They set its fields and then hand it to the entity,
 * so the previous instance is never edited in place. Listener components have helpers that add or
 * remove one listener, edit the stored list and set the component again. Flag setters compare with
 * the current state first, so a repeated set does nothing.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

	/// <summary>
	/// All state lives in the base Entity's component slots. Beyond the shared flag instances, this
	/// class adds no fields, so every accessor is a lookup by index.
	/// </summary>
	public sealed class ScenarioEntity : Entity, IFinishedEntity, ITargetEntity, ITimeRemainingEntity {

	    /// <summary>
	    /// These are shared fallback instances for the four flag components, used when the pool for
	    /// that index is empty. A flag has no fields, so one instance can sit on many entities
	    /// without any data clashing.
	    /// </summary>
	    private static readonly FinishedComponent finishedComponent = new FinishedComponent();
	    private static readonly ScenarioActionComponent scenarioActionComponent = new ScenarioActionComponent();
	    private static readonly TurboFinishAwaitComponent turboFinishAwaitComponent = new TurboFinishAwaitComponent();
	    private static readonly TutorialNextStepComponent tutorialNextStepComponent = new TutorialNextStepComponent();

        /// <summary>
        /// The getter casts whatever is in the AbilityActivator slot. Check hasAbilityActivator
        /// first, because the base Entity fails the read when the slot is empty.
        /// </summary>
        public AbilityActivatorComponent abilityActivator { get { return (AbilityActivatorComponent)GetComponent(ScenarioComponentsLookup.AbilityActivator); } }
        public bool hasAbilityActivator { get { return HasComponent(ScenarioComponentsLookup.AbilityActivator); } }

        /// <summary>
        /// Add needs an empty slot, because the base AddComponent rejects a second add at the same
        /// index. Example: AddAbilityActivator(x) then AddAbilityActivator(y) fails on the second
        /// call, while Add(x) then ReplaceAbilityActivator(y) leaves abilityType at y.
        /// </summary>
        public void AddAbilityActivator(CardType newAbilityType) {
            var index = ScenarioComponentsLookup.AbilityActivator;
            var component = (AbilityActivatorComponent)CreateComponent(index, typeof(AbilityActivatorComponent));
            component.abilityType = newAbilityType;
            // Every field is assigned before AddComponent because the instance may be a pooled one
            // from an earlier owner, and an unset field would keep that owner's value. It also
            // means handlers of the added event see the final abilityType.
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace works whether or not the component is present. If it is absent, the base
        /// ReplaceComponent adds it. If it is present, a fresh instance takes the slot, so
        /// replaced-event handlers can still read the old abilityType from the previous instance.
        /// </summary>
        public void ReplaceAbilityActivator(CardType newAbilityType) {
            var index = ScenarioComponentsLookup.AbilityActivator;
            var component = (AbilityActivatorComponent)CreateComponent(index, typeof(AbilityActivatorComponent));
            component.abilityType = newAbilityType;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Remove puts the instance back in the pool for this index, where the next CreateComponent
        /// may reuse it. Calling it on an entity without the component fails in the base class.
        /// </summary>
        public void RemoveAbilityActivator() {
            RemoveComponent(ScenarioComponentsLookup.AbilityActivator);
        }

        /// <summary>
        /// This has the same shape as AbilityActivator but a separate index, so one entity can hold
        /// an awaited ability type and an activator type at once, and each is read on its own.
        /// </summary>
        public AbilityAwaitComponent abilityAwait { get { return (AbilityAwaitComponent)GetComponent(ScenarioComponentsLookup.AbilityAwait); } }
        public bool hasAbilityAwait { get { return HasComponent(ScenarioComponentsLookup.AbilityAwait); } }

        public void AddAbilityAwait(CardType newAbilityType) {
            var index = ScenarioComponentsLookup.AbilityAwait;
            var component = (AbilityAwaitComponent)CreateComponent(index, typeof(AbilityAwaitComponent));
            component.abilityType = newAbilityType;
            AddComponent(index, component);
        }

        public void ReplaceAbilityAwait(CardType newAbilityType) {
            var index = ScenarioComponentsLookup.AbilityAwait;
            var component = (AbilityAwaitComponent)CreateComponent(index, typeof(AbilityAwaitComponent));
            component.abilityType = newAbilityType;
            ReplaceComponent(index, component);
        }

        public void RemoveAbilityAwait() {
            RemoveComponent(ScenarioComponentsLookup.AbilityAwait);
        }

        /// <summary>
        /// AbilityTarget is marked Unique. These entity methods do not enforce that, so the caller
        /// must keep it to one entity, since the context-level unique accessor expects a single
        /// holder.
        /// </summary>
        public AbilityTargetComponent abilityTarget { get { return (AbilityTargetComponent)GetComponent(ScenarioComponentsLookup.AbilityTarget); } }
        public bool hasAbilityTarget { get { return HasComponent(ScenarioComponentsLookup.AbilityTarget); } }

        /// <summary>
        /// This stores a reference to an entity from the Ability context. Nothing in these methods
        /// reacts when that entity is destroyed, so the reference is only as good as that entity's
        /// lifetime.
        /// </summary>
        public void AddAbilityTarget(AbilityEntity newValue) {
            var index = ScenarioComponentsLookup.AbilityTarget;
            var component = (AbilityTargetComponent)CreateComponent(index, typeof(AbilityTargetComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceAbilityTarget(AbilityEntity newValue) {
            var index = ScenarioComponentsLookup.AbilityTarget;
            var component = (AbilityTargetComponent)CreateComponent(index, typeof(AbilityTargetComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveAbilityTarget() {
            RemoveComponent(ScenarioComponentsLookup.AbilityTarget);
        }

        /// <summary>
        /// Curve is a cleanup component, so a curve set here is visible only to code that runs
        /// before the generated cleanup pass removes it.
        /// </summary>
        public CurveComponent curve { get { return (CurveComponent)GetComponent(ScenarioComponentsLookup.Curve); } }
        public bool hasCurve { get { return HasComponent(ScenarioComponentsLookup.Curve); } }

        /// <summary>
        /// AnimationCurve is a class, so the component keeps the caller's curve object. Later edits
        /// to that curve show through curve.value.
        /// </summary>
        public void AddCurve(AnimationCurve newValue) {
            var index = ScenarioComponentsLookup.Curve;
            var component = (CurveComponent)CreateComponent(index, typeof(CurveComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceCurve(AnimationCurve newValue) {
            var index = ScenarioComponentsLookup.Curve;
            var component = (CurveComponent)CreateComponent(index, typeof(CurveComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveCurve() {
            RemoveComponent(ScenarioComponentsLookup.Curve);
        }

        /// <summary>
        /// EnergyAwait is also removed by cleanup. To change the amount, Replace after Add gives
        /// one replaced event instead of a remove and re-add. Example: AddEnergyAwait(5) then
        /// ReplaceEnergyAwait(3) leaves value at 3.
        /// </summary>
        public EnergyAwaitComponent energyAwait { get { return (EnergyAwaitComponent)GetComponent(ScenarioComponentsLookup.EnergyAwait); } }
        public bool hasEnergyAwait { get { return HasComponent(ScenarioComponentsLookup.EnergyAwait); } }

        public void AddEnergyAwait(int newValue) {
            var index = ScenarioComponentsLookup.EnergyAwait;
            var component = (EnergyAwaitComponent)CreateComponent(index, typeof(EnergyAwaitComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceEnergyAwait(int newValue) {
            var index = ScenarioComponentsLookup.EnergyAwait;
            var component = (EnergyAwaitComponent)CreateComponent(index, typeof(EnergyAwaitComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveEnergyAwait() {
            RemoveComponent(ScenarioComponentsLookup.EnergyAwait);
        }

        /// <summary>
        /// Setting true adds the flag and setting false removes it. The comparison first makes a
        /// repeated set a no-op, so setting true twice never calls AddComponent twice, and setting
        /// false on an entity without the flag never calls RemoveComponent. Example: false to true
        /// adds, true to true does nothing, true to false removes.
        /// </summary>
        public bool isFinished {
            get { return HasComponent(ScenarioComponentsLookup.Finished); }
            set {
                if (value != isFinished) {
                    var index = ScenarioComponentsLookup.Finished;
                    if (value) {
                        // This prefers an instance from the pool for this index and falls back to
                        // the shared static one. The flag carries no data, so which instance lands
                        // in the slot makes no difference to readers.
                        var componentPool = GetComponentPool(index);
                        var component = componentPool.Count > 0
                                ? componentPool.Pop()
                                : finishedComponent;

                        AddComponent(index, component);
                    } else {
                        RemoveComponent(index);
                    }
                }
            }
        }

        /// <summary>
        /// GameTarget holds a reference to an entity in the Game context. Replacing or removing it
        /// changes only this slot; the referenced GameEntity is untouched.
        /// </summary>
        public GameTargetComponent gameTarget { get { return (GameTargetComponent)GetComponent(ScenarioComponentsLookup.GameTarget); } }
        public bool hasGameTarget { get { return HasComponent(ScenarioComponentsLookup.GameTarget); } }

        public void AddGameTarget(GameEntity newValue) {
            var index = ScenarioComponentsLookup.GameTarget;
            var component = (GameTargetComponent)CreateComponent(index, typeof(GameTargetComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceGameTarget(GameEntity newValue) {
            var index = ScenarioComponentsLookup.GameTarget;
            var component = (GameTargetComponent)CreateComponent(index, typeof(GameTargetComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveGameTarget() {
            RemoveComponent(ScenarioComponentsLookup.GameTarget);
        }

        /// <summary>
        /// MotionTarget is a Unique reference into the Motion context and follows the same Add,
        /// Replace and Remove rules as the other target slots.
        /// </summary>
        public MotionTargetComponent motionTarget { get { return (MotionTargetComponent)GetComponent(ScenarioComponentsLookup.MotionTarget); } }
        public bool hasMotionTarget { get { return HasComponent(ScenarioComponentsLookup.MotionTarget); } }

        public void AddMotionTarget(MotionEntity newValue) {
            var index = ScenarioComponentsLookup.MotionTarget;
            var component = (MotionTargetComponent)CreateComponent(index, typeof(MotionTargetComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMotionTarget(MotionEntity newValue) {
            var index = ScenarioComponentsLookup.MotionTarget;
            var component = (MotionTargetComponent)CreateComponent(index, typeof(MotionTargetComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMotionTarget() {
            RemoveComponent(ScenarioComponentsLookup.MotionTarget);
        }

        /// <summary>
        /// This uses the same guarded flag pattern as isFinished. ScenarioAction is not Unique, so
        /// any number of entities can carry it at once, and it falls back to the shared
        /// scenarioActionComponent when the pool is empty.
        /// </summary>
        public bool isScenarioAction {
            get { return HasComponent(ScenarioComponentsLookup.ScenarioAction); }
            set {
                if (value != isScenarioAction) {
                    var index = ScenarioComponentsLookup.ScenarioAction;
                    if (value) {
                        var componentPool = GetComponentPool(index);
                        var component = componentPool.Count > 0
                                ? componentPool.Pop()
                                : scenarioActionComponent;

                        AddComponent(index, component);
                    } else {
                        RemoveComponent(index);
                    }
                }
            }
        }

        /// <summary>
        /// The component holds the whole list of finished listeners. The list overloads set it
        /// wholesale, while the single-listener overloads below edit it.
        /// </summary>
        public ScenarioAnyFinishedListenerComponent scenarioAnyFinishedListener { get { return (ScenarioAnyFinishedListenerComponent)GetComponent(ScenarioComponentsLookup.ScenarioAnyFinishedListener); } }
        public bool hasScenarioAnyFinishedListener { get { return HasComponent(ScenarioComponentsLookup.ScenarioAnyFinishedListener); } }

        public void AddScenarioAnyFinishedListener(List<IScenarioAnyFinishedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyFinishedListener;
            var component = (ScenarioAnyFinishedListenerComponent)CreateComponent(index, typeof(ScenarioAnyFinishedListenerComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioAnyFinishedListener(List<IScenarioAnyFinishedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyFinishedListener;
            var component = (ScenarioAnyFinishedListenerComponent)CreateComponent(index, typeof(ScenarioAnyFinishedListenerComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioAnyFinishedListener() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioAnyFinishedListener);
        }

        /// <summary>
        /// This appends one listener. It reuses the stored list when the component is present and
        /// otherwise starts a new one, then calls Replace. On the first call the component is
        /// absent, so Replace adds it; later calls find it and append. List.Add does no duplicate
        /// check, so adding the same listener twice stores it twice.
        /// </summary>
        public void AddScenarioAnyFinishedListener(IScenarioAnyFinishedListener value) {
            var listeners = hasScenarioAnyFinishedListener
                ? scenarioAnyFinishedListener.value
                : new List<IScenarioAnyFinishedListener>();
            listeners.Add(value);
            // The list was edited in place, so the previous and new component instances wrap the
            // same list object. Calling Replace still yields a replaced event that reflects the
            // addition.
            ReplaceScenarioAnyFinishedListener(listeners);
        }

        /// <summary>
        /// This removes one listener and needs the component present, because
        /// scenarioAnyFinishedListener is read without a has-check. List.Remove drops only the
        /// first match and ignores a listener that is not in the list. Example: with [a, b],
        /// removing a leaves [b] and replaces the component; removing b then leaves an empty list
        /// and, with the default flag, removes the component.
        /// </summary>
        public void RemoveScenarioAnyFinishedListener(IScenarioAnyFinishedListener value, bool removeComponentWhenEmpty = true) {
            var listeners = scenarioAnyFinishedListener.value;
            listeners.Remove(value);
            // When removeComponentWhenEmpty is false, the component stays with an empty list. A
            // later single-listener add then reuses that list instead of creating one.
            if (removeComponentWhenEmpty && listeners.Count == 0) {
                RemoveScenarioAnyFinishedListener();
            } else {
                ReplaceScenarioAnyFinishedListener(listeners);
            }
        }

        /// <summary>
        /// These are the any-target listeners, stored at their own index. The helpers below follow
        /// the finished-listener pattern with only the listener type changed.
        /// </summary>
        public ScenarioAnyTargetListenerComponent scenarioAnyTargetListener { get { return (ScenarioAnyTargetListenerComponent)GetComponent(ScenarioComponentsLookup.ScenarioAnyTargetListener); } }
        public bool hasScenarioAnyTargetListener { get { return HasComponent(ScenarioComponentsLookup.ScenarioAnyTargetListener); } }

        public void AddScenarioAnyTargetListener(List<IScenarioAnyTargetListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyTargetListener;
            var component = (ScenarioAnyTargetListenerComponent)CreateComponent(index, typeof(ScenarioAnyTargetListenerComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioAnyTargetListener(List<IScenarioAnyTargetListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyTargetListener;
            var component = (ScenarioAnyTargetListenerComponent)CreateComponent(index, typeof(ScenarioAnyTargetListenerComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioAnyTargetListener() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioAnyTargetListener);
        }

        /// <summary>
        /// The first call creates the list and Replace adds the component; each later call appends
        /// to the stored list and replaces.
        /// </summary>
        public void AddScenarioAnyTargetListener(IScenarioAnyTargetListener value) {
            var listeners = hasScenarioAnyTargetListener
                ? scenarioAnyTargetListener.value
                : new List<IScenarioAnyTargetListener>();
            listeners.Add(value);
            ReplaceScenarioAnyTargetListener(listeners);
        }

        /// <summary>
        /// This needs the component present, because scenarioAnyTargetListener is read before
        /// anything else. Passing false keeps an empty list on the entity.
        /// </summary>
        public void RemoveScenarioAnyTargetListener(IScenarioAnyTargetListener value, bool removeComponentWhenEmpty = true) {
            var listeners = scenarioAnyTargetListener.value;
            listeners.Remove(value);
            if (removeComponentWhenEmpty && listeners.Count == 0) {
                RemoveScenarioAnyTargetListener();
            } else {
                ReplaceScenarioAnyTargetListener(listeners);
            }
        }

        /// <summary>
        /// These are the listeners for target removal, kept apart from the any-target listeners so
        /// each set is added and removed on its own.
        /// </summary>
        public ScenarioAnyTargetRemovedListenerComponent scenarioAnyTargetRemovedListener { get { return (ScenarioAnyTargetRemovedListenerComponent)GetComponent(ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener); } }
        public bool hasScenarioAnyTargetRemovedListener { get { return HasComponent(ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener); } }

        public void AddScenarioAnyTargetRemovedListener(List<IScenarioAnyTargetRemovedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener;
            var component = (ScenarioAnyTargetRemovedListenerComponent)CreateComponent(index, typeof(ScenarioAnyTargetRemovedListenerComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioAnyTargetRemovedListener(List<IScenarioAnyTargetRemovedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener;
            var component = (ScenarioAnyTargetRemovedListenerComponent)CreateComponent(index, typeof(ScenarioAnyTargetRemovedListenerComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioAnyTargetRemovedListener() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener);
        }

        /// <summary>
        /// A new list is made only when the component is absent, so repeated adds build up in one
        /// list per entity. Example: two calls leave a list of two listeners.
        /// </summary>
        public void AddScenarioAnyTargetRemovedListener(IScenarioAnyTargetRemovedListener value) {
            var listeners = hasScenarioAnyTargetRemovedListener
                ? scenarioAnyTargetRemovedListener.value
                : new List<IScenarioAnyTargetRemovedListener>();
            listeners.Add(value);
            ReplaceScenarioAnyTargetRemovedListener(listeners);
        }

        /// <summary>
        /// As in the other remove helpers, Count is checked after the removal. Removing the only
        /// listener drops the component unless removeComponentWhenEmpty is false.
        /// </summary>
        public void RemoveScenarioAnyTargetRemovedListener(IScenarioAnyTargetRemovedListener value, bool removeComponentWhenEmpty = true) {
            var listeners = scenarioAnyTargetRemovedListener.value;
            listeners.Remove(value);
            if (removeComponentWhenEmpty && listeners.Count == 0) {
                RemoveScenarioAnyTargetRemovedListener();
            } else {
                ReplaceScenarioAnyTargetRemovedListener(listeners);
            }
        }

        /// <summary>
        /// ScenarioDef is not Unique, so several scenario entities can each carry their own
        /// definition. The component keeps the ScenarioDef reference it is given.
        /// </summary>
        public ScenarioDefComponent scenarioDef { get { return (ScenarioDefComponent)GetComponent(ScenarioComponentsLookup.ScenarioDef); } }
        public bool hasScenarioDef { get { return HasComponent(ScenarioComponentsLookup.ScenarioDef); } }

        public void AddScenarioDef(ScenarioDef newValue) {
            var index = ScenarioComponentsLookup.ScenarioDef;
            var component = (ScenarioDefComponent)CreateComponent(index, typeof(ScenarioDefComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioDef(ScenarioDef newValue) {
            var index = ScenarioComponentsLookup.ScenarioDef;
            var component = (ScenarioDefComponent)CreateComponent(index, typeof(ScenarioDefComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioDef() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioDef);
        }

        /// <summary>
        /// These are the time-remaining listeners. The paired removed-listener set below has its
        /// own index and helpers.
        /// </summary>
        public ScenarioTimeRemainingListenerComponent scenarioTimeRemainingListener { get { return (ScenarioTimeRemainingListenerComponent)GetComponent(ScenarioComponentsLookup.ScenarioTimeRemainingListener); } }
        public bool hasScenarioTimeRemainingListener { get { return HasComponent(ScenarioComponentsLookup.ScenarioTimeRemainingListener); } }

        public void AddScenarioTimeRemainingListener(List<IScenarioTimeRemainingListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioTimeRemainingListener;
            var component = (ScenarioTimeRemainingListenerComponent)CreateComponent(index, typeof(ScenarioTimeRemainingListenerComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioTimeRemainingListener(List<IScenarioTimeRemainingListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioTimeRemainingListener;
            var component = (ScenarioTimeRemainingListenerComponent)CreateComponent(index, typeof(ScenarioTimeRemainingListenerComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioTimeRemainingListener() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioTimeRemainingListener);
        }

        /// <summary>
        /// A single listener is appended to the stored list, or to a new one when the component is
        /// absent, and then the component is set again through Replace.
        /// </summary>
        public void AddScenarioTimeRemainingListener(IScenarioTimeRemainingListener value) {
            var listeners = hasScenarioTimeRemainingListener
                ? scenarioTimeRemainingListener.value
                : new List<IScenarioTimeRemainingListener>();
            listeners.Add(value);
            ReplaceScenarioTimeRemainingListener(listeners);
        }

        /// <summary>
        /// Requires the component; a listener not in the list leaves it unchanged, yet the
        /// component is still replaced or, if the list is empty, removed.
        /// </summary>
        public void RemoveScenarioTimeRemainingListener(IScenarioTimeRemainingListener value, bool removeComponentWhenEmpty = true) {
            var listeners = scenarioTimeRemainingListener.value;
            listeners.Remove(value);
            if (removeComponentWhenEmpty && listeners.Count == 0) {
                RemoveScenarioTimeRemainingListener();
            } else {
                ReplaceScenarioTimeRemainingListener(listeners);
            }
        }

        /// <summary>
        /// These are the listeners for removal of the time-remaining component, stored separately
        /// from the time-remaining listeners.
        /// </summary>
        public ScenarioTimeRemainingRemovedListenerComponent scenarioTimeRemainingRemovedListener { get { return (ScenarioTimeRemainingRemovedListenerComponent)GetComponent(ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener); } }
        public bool hasScenarioTimeRemainingRemovedListener { get { return HasComponent(ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener); } }

        public void AddScenarioTimeRemainingRemovedListener(List<IScenarioTimeRemainingRemovedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener;
            var component = (ScenarioTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ScenarioTimeRemainingRemovedListenerComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceScenarioTimeRemainingRemovedListener(List<IScenarioTimeRemainingRemovedListener> newValue) {
            var index = ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener;
            var component = (ScenarioTimeRemainingRemovedListenerComponent)CreateComponent(index, typeof(ScenarioTimeRemainingRemovedListenerComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveScenarioTimeRemainingRemovedListener() {
            RemoveComponent(ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener);
        }

        /// <summary>
        /// Same add pattern: reuse or create the list, append, then Replace so the entity reports
        /// the change.
        /// </summary>
        public void AddScenarioTimeRemainingRemovedListener(IScenarioTimeRemainingRemovedListener value) {
            var listeners = hasScenarioTimeRemainingRemovedListener
                ? scenarioTimeRemainingRemovedListener.value
                : new List<IScenarioTimeRemainingRemovedListener>();
            listeners.Add(value);
            ReplaceScenarioTimeRemainingRemovedListener(listeners);
        }

        /// <summary>
        /// This needs the component present. With the default true, removing the last listener
        /// removes the whole component; with false, it stays with an empty list.
        /// </summary>
        public void RemoveScenarioTimeRemainingRemovedListener(IScenarioTimeRemainingRemovedListener value, bool removeComponentWhenEmpty = true) {
            var listeners = scenarioTimeRemainingRemovedListener.value;
            listeners.Remove(value);
            if (removeComponentWhenEmpty && listeners.Count == 0) {
                RemoveScenarioTimeRemainingRemovedListener();
            } else {
                ReplaceScenarioTimeRemainingRemovedListener(listeners);
            }
        }

        /// <summary>
        /// Target is a Unique CarEntity reference. Replace swaps the reference in one step with a
        /// single replaced event, while Remove followed by Add would raise a removal and then an
        /// add.
        /// </summary>
        public TargetComponent target { get { return (TargetComponent)GetComponent(ScenarioComponentsLookup.Target); } }
        public bool hasTarget { get { return HasComponent(ScenarioComponentsLookup.Target); } }

        public void AddTarget(CarEntity newValue) {
            var index = ScenarioComponentsLookup.Target;
            var component = (TargetComponent)CreateComponent(index, typeof(TargetComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceTarget(CarEntity newValue) {
            var index = ScenarioComponentsLookup.Target;
            var component = (TargetComponent)CreateComponent(index, typeof(TargetComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveTarget() {
            RemoveComponent(ScenarioComponentsLookup.Target);
        }

        /// <summary>
        /// Timeline is a cleanup component like Curve and EnergyAwait, so the generated cleanup
        /// pass removes the action list.
        /// </summary>
        public TimelineComponent timeline { get { return (TimelineComponent)GetComponent(ScenarioComponentsLookup.Timeline); } }
        public bool hasTimeline { get { return HasComponent(ScenarioComponentsLookup.Timeline); } }

        /// <summary>
        /// The list is stored as given, so the caller and the component share one list object.
        /// Replace with the same list still puts a new component instance around it.
        /// </summary>
        public void AddTimeline(List<IScenarioAction> newActions) {
            var index = ScenarioComponentsLookup.Timeline;
            var component = (TimelineComponent)CreateComponent(index, typeof(TimelineComponent));
            component.actions = newActions;
            AddComponent(index, component);
        }

        public void ReplaceTimeline(List<IScenarioAction> newActions) {
            var index = ScenarioComponentsLookup.Timeline;
            var component = (TimelineComponent)CreateComponent(index, typeof(TimelineComponent));
            component.actions = newActions;
            ReplaceComponent(index, component);
        }

        public void RemoveTimeline() {
            RemoveComponent(ScenarioComponentsLookup.Timeline);
        }

        /// <summary>
        /// TimeRemaining is a Unique float. Each ReplaceTimeRemaining call builds a new component,
        /// so going from 10 to 9.5 produces a replaced event where the previous instance still
        /// holds 10.
        /// </summary>
        public TimeRemainingComponent timeRemaining { get { return (TimeRemainingComponent)GetComponent(ScenarioComponentsLookup.TimeRemaining); } }
        public bool hasTimeRemaining { get { return HasComponent(ScenarioComponentsLookup.TimeRemaining); } }

        public void AddTimeRemaining(float newValue) {
            var index = ScenarioComponentsLookup.TimeRemaining;
            var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace also works when the component is absent, in which case it adds the component
        /// with the given value.
        /// </summary>
        public void ReplaceTimeRemaining(float newValue) {
            var index = ScenarioComponentsLookup.TimeRemaining;
            var component = (TimeRemainingComponent)CreateComponent(index, typeof(TimeRemainingComponent));
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveTimeRemaining() {
            RemoveComponent(ScenarioComponentsLookup.TimeRemaining);
        }

        /// <summary>
        /// This uses the same guarded flag pattern as isFinished. TurboFinishAwait is Unique, so
        /// keep the flag to one entity; it falls back to the shared turboFinishAwaitComponent.
        /// </summary>
        public bool isTurboFinishAwait {
            get { return HasComponent(ScenarioComponentsLookup.TurboFinishAwait); }
            set {
                if (value != isTurboFinishAwait) {
                    var index = ScenarioComponentsLookup.TurboFinishAwait;
                    if (value) {
                        var componentPool = GetComponentPool(index);
                        var component = componentPool.Count > 0
                                ? componentPool.Pop()
                                : turboFinishAwaitComponent;

                        AddComponent(index, component);
                    } else {
                        RemoveComponent(index);
                    }
                }
            }
        }

        /// <summary>
        /// TutorialEvent is not Unique, so several entities can each carry a named event. name is
        /// its only data and is stored exactly as passed.
        /// </summary>
        public TutorialEventComponent tutorialEvent { get { return (TutorialEventComponent)GetComponent(ScenarioComponentsLookup.TutorialEvent); } }
        public bool hasTutorialEvent { get { return HasComponent(ScenarioComponentsLookup.TutorialEvent); } }

        /// <summary>
        /// Like the other Add methods, this needs an empty slot; ReplaceTutorialEvent changes the
        /// name on an entity that already has the event.
        /// </summary>
        public void AddTutorialEvent(string newName) {
            var index = ScenarioComponentsLookup.TutorialEvent;
            var component = (TutorialEventComponent)CreateComponent(index, typeof(TutorialEventComponent));
            component.name = newName;
            AddComponent(index, component);
        }

        public void ReplaceTutorialEvent(string newName) {
            var index = ScenarioComponentsLookup.TutorialEvent;
            var component = (TutorialEventComponent)CreateComponent(index, typeof(TutorialEventComponent));
            component.name = newName;
            ReplaceComponent(index, component);
        }

        public void RemoveTutorialEvent() {
            RemoveComponent(ScenarioComponentsLookup.TutorialEvent);
        }

        /// <summary>
        /// This uses the same guarded add and remove as the other flags. When the pool for its
        /// index is empty, it falls back to the shared tutorialNextStepComponent, and setting it to
        /// its current value does nothing.
        /// </summary>
        public bool isTutorialNextStep {
            get { return HasComponent(ScenarioComponentsLookup.TutorialNextStep); }
            set {
                if (value != isTutorialNextStep) {
                    var index = ScenarioComponentsLookup.TutorialNextStep;
                    if (value) {
                        var componentPool = GetComponentPool(index);
                        var component = componentPool.Count > 0
                                ? componentPool.Pop()
                                : tutorialNextStepComponent;

                        AddComponent(index, component);
                    } else {
                        RemoveComponent(index);
                    }
                }
            }
        }
	}
