/*
 * Provides one lazily built, cached matcher per Scenario component, each matching entities that
 * hold that single component index from ScenarioComponentsLookup. Every getter builds its matcher
 * on the first read that finds the field null, attaches the component names and stores it in a
 * static field. Later reads return that stored instance. ScenarioContext uses the ScenarioDef and
 * Timeline matchers to find its singleton entities. The AllOf and AnyOf helpers at the end forward
 * to Entitas for composite matchers and cache nothing.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class ScenarioMatcher {
	
	/// <summary>
	/// Null until AbilityActivator is first read; after that it holds the matcher every later read
	/// returns.
	/// </summary>
	static Entitas.IMatcher<ScenarioEntity> _matcherAbilityActivator;
	
	public static Entitas.IMatcher<ScenarioEntity> AbilityActivator {
		get {
			if (_matcherAbilityActivator == null) {
				// AllOf with a single index matches any entity holding that component; the cast
				// reaches the concrete Matcher so componentNames can be set.
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.AbilityActivator);
				// With names attached the matcher can print component names instead of bare
				// indices.
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherAbilityActivator = matcher;
			}
		
			return _matcherAbilityActivator;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherAbilityAwait;
	
	/// <summary>
	/// Built from the AbilityAwait index alone; other components on an entity do not affect whether
	/// it matches.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> AbilityAwait {
		get {
			if (_matcherAbilityAwait == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.AbilityAwait);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherAbilityAwait = matcher;
			}
		
			return _matcherAbilityAwait;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherAbilityTarget;
	
	/// <summary>
	/// Same pattern as above: test the cached field, build and name a matcher if it is null, store
	/// it, return it.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> AbilityTarget {
		get {
			if (_matcherAbilityTarget == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.AbilityTarget);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherAbilityTarget = matcher;
			}
		
			return _matcherAbilityTarget;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherCurve;
	
	/// <summary>
	/// Returns the cached Curve matcher, creating it on the first read from
	/// ScenarioComponentsLookup.Curve.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> Curve {
		get {
			if (_matcherCurve == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.Curve);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherCurve = matcher;
			}
		
			return _matcherCurve;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherEnergyAwait;
	
	/// <summary>
	/// Matches entities that carry the EnergyAwait component, whatever else they hold.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> EnergyAwait {
		get {
			if (_matcherEnergyAwait == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.EnergyAwait);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherEnergyAwait = matcher;
			}
		
			return _matcherEnergyAwait;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherFinished;
	
	/// <summary>
	/// Selects entities holding the Finished component by its lookup index.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> Finished {
		get {
			if (_matcherFinished == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.Finished);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherFinished = matcher;
			}
		
			return _matcherFinished;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherGameTarget;
	
	/// <summary>
	/// First read builds an AllOf matcher over the GameTarget index; later reads reuse it.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> GameTarget {
		get {
			if (_matcherGameTarget == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.GameTarget);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherGameTarget = matcher;
			}
		
			return _matcherGameTarget;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherMotionTarget;
	
	/// <summary>
	/// Matches on the MotionTarget component index only.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> MotionTarget {
		get {
			if (_matcherMotionTarget == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.MotionTarget);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherMotionTarget = matcher;
			}
		
			return _matcherMotionTarget;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioAction;
	
	/// <summary>
	/// Cached matcher for entities holding the ScenarioAction component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioAction {
		get {
			if (_matcherScenarioAction == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioAction);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioAction = matcher;
			}
		
			return _matcherScenarioAction;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioAnyFinishedListener;
	
	/// <summary>
	/// Selects entities carrying the ScenarioAnyFinishedListener component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioAnyFinishedListener {
		get {
			if (_matcherScenarioAnyFinishedListener == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioAnyFinishedListener);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioAnyFinishedListener = matcher;
			}
		
			return _matcherScenarioAnyFinishedListener;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioAnyTargetListener;
	
	/// <summary>
	/// Selects entities carrying the ScenarioAnyTargetListener component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioAnyTargetListener {
		get {
			if (_matcherScenarioAnyTargetListener == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioAnyTargetListener);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioAnyTargetListener = matcher;
			}
		
			return _matcherScenarioAnyTargetListener;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioAnyTargetRemovedListener;
	
	/// <summary>
	/// Selects entities carrying the ScenarioAnyTargetRemovedListener component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioAnyTargetRemovedListener {
		get {
			if (_matcherScenarioAnyTargetRemovedListener == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioAnyTargetRemovedListener);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioAnyTargetRemovedListener = matcher;
			}
		
			return _matcherScenarioAnyTargetRemovedListener;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioDef;
	
	/// <summary>
	/// Used by ScenarioContext.scenarioDefEntity, which calls GetSingleEntity on this matcher's
	/// group, so more than one matching entity makes that lookup throw.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioDef {
		get {
			if (_matcherScenarioDef == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioDef);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioDef = matcher;
			}
		
			return _matcherScenarioDef;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioTimeRemainingListener;
	
	/// <summary>
	/// Selects entities carrying the ScenarioTimeRemainingListener component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioTimeRemainingListener {
		get {
			if (_matcherScenarioTimeRemainingListener == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioTimeRemainingListener);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioTimeRemainingListener = matcher;
			}
		
			return _matcherScenarioTimeRemainingListener;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherScenarioTimeRemainingRemovedListener;
	
	/// <summary>
	/// Selects entities carrying the ScenarioTimeRemainingRemovedListener component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> ScenarioTimeRemainingRemovedListener {
		get {
			if (_matcherScenarioTimeRemainingRemovedListener == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.ScenarioTimeRemainingRemovedListener);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherScenarioTimeRemainingRemovedListener = matcher;
			}
		
			return _matcherScenarioTimeRemainingRemovedListener;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTarget;
	
	/// <summary>
	/// Matches on the Target component index alone.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> Target {
		get {
			if (_matcherTarget == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.Target);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTarget = matcher;
			}
		
			return _matcherTarget;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTimeline;
	
	/// <summary>
	/// Backs ScenarioContext.timelineEntity, which expects at most one entity in the group built
	/// from this matcher.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> Timeline {
		get {
			if (_matcherTimeline == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.Timeline);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTimeline = matcher;
			}
		
			return _matcherTimeline;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTimeRemaining;
	
	/// <summary>
	/// Cached matcher for entities holding the TimeRemaining component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> TimeRemaining {
		get {
			if (_matcherTimeRemaining == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.TimeRemaining);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTimeRemaining = matcher;
			}
		
			return _matcherTimeRemaining;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTurboFinishAwait;
	
	/// <summary>
	/// First read builds the matcher from the TurboFinishAwait index; later reads reuse it.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> TurboFinishAwait {
		get {
			if (_matcherTurboFinishAwait == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.TurboFinishAwait);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTurboFinishAwait = matcher;
			}
		
			return _matcherTurboFinishAwait;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTutorialEvent;
	
	/// <summary>
	/// Selects entities holding the TutorialEvent component.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> TutorialEvent {
		get {
			if (_matcherTutorialEvent == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.TutorialEvent);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTutorialEvent = matcher;
			}
		
			return _matcherTutorialEvent;
		}
	}
	
	static Entitas.IMatcher<ScenarioEntity> _matcherTutorialNextStep;
	
	/// <summary>
	/// Selects entities holding the TutorialNextStep component, the last of the cached matchers
	/// here.
	/// </summary>
	public static Entitas.IMatcher<ScenarioEntity> TutorialNextStep {
		get {
			if (_matcherTutorialNextStep == null) {
				var matcher = (Entitas.Matcher<ScenarioEntity>)Entitas.Matcher<ScenarioEntity>.AllOf(ScenarioComponentsLookup.TutorialNextStep);
				matcher.componentNames = ScenarioComponentsLookup.componentNames;
				_matcherTutorialNextStep = matcher;
			}
		
			return _matcherTutorialNextStep;
		}
	}
	
	/// <summary>
	/// Builds a new matcher on each call without setting componentNames; an entity matches only if
	/// it holds every listed index, e.g. both ScenarioComponentsLookup.Target and
	/// ScenarioComponentsLookup.Finished.
	/// </summary>
	public static Entitas.IAllOfMatcher<ScenarioEntity> AllOf(params int[] indices) {
		return Entitas.Matcher<ScenarioEntity>.AllOf(indices);
	}
	
	/// <summary>
	/// Merges existing matchers, such as Target and Finished from this class, into one that needs
	/// all of their indices.
	/// </summary>
	public static Entitas.IAllOfMatcher<ScenarioEntity> AllOf(params Entitas.IMatcher<ScenarioEntity>[] matchers) {
		return Entitas.Matcher<ScenarioEntity>.AllOf(matchers);
	}
	
	/// <summary>
	/// An entity matches if it holds at least one of the given indices; the result is a fresh
	/// matcher each call.
	/// </summary>
	public static Entitas.IAnyOfMatcher<ScenarioEntity> AnyOf(params int[] indices) {
		return Entitas.Matcher<ScenarioEntity>.AnyOf(indices);
	}
	
	/// <summary>
	/// Combines matchers so that holding any index from any of them is enough to match.
	/// </summary>
	public static Entitas.IAnyOfMatcher<ScenarioEntity> AnyOf(params Entitas.IMatcher<ScenarioEntity>[] matchers) {
		return Entitas.Matcher<ScenarioEntity>.AnyOf(matchers);
	}
}
