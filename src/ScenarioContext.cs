/*
 * Holds the Scenario context's entities and gives it two singleton slots, one for
 * ScenarioDefComponent and one for TimelineComponent. Each slot is found by asking the group for
 * the matching ScenarioMatcher for its single entity. The has-checks are therefore null tests on
 * that lookup. Set creates a new entity and throws if one already carries the component, Replace
 * falls back to Set when none exists, and Remove destroys the carrying entity.
 */
using System.Collections.Generic;
using System;
using Entitas;

public sealed class ScenarioContext : Entitas.Context<ScenarioEntity>
{
    
    /// <summary>
    /// Passes 21 as the component count and 0 as the first creation index, takes the name and type
    /// tables from ScenarioComponentsLookup, and gives every entity a SafeAERC.
    /// </summary>
    public ScenarioContext() : 
            base(21, 0, new Entitas.ContextInfo("Scenario", ScenarioComponentsLookup.componentNames, ScenarioComponentsLookup.componentTypes), ((System.Func<Entitas.IEntity, Entitas.IAERC>)(entity => new Entitas.SafeAERC(entity))), (() => new ScenarioEntity()))
    {
    }
    
    public ScenarioEntity scenarioDefEntity
    {
        get
        {
            // GetSingleEntity yields null when no entity has the component and throws if more than
            // one does.
            return this.GetGroup(ScenarioMatcher.ScenarioDef).GetSingleEntity();
        }
    }
    
    public ScenarioDefComponent scenarioDef
    {
        get
        {
            // With no ScenarioDef entity this dereferences null and throws, so check
            // hasScenarioDef first.
            return this.scenarioDefEntity.scenarioDef;
        }
    }
    
    public bool hasScenarioDef
    {
        get
        {
            return (this.scenarioDefEntity != null);
        }
    }
    
    public ScenarioEntity SetScenarioDef(ScenarioDef newValue)
    {
        if (this.hasScenarioDef)
        {
            throw new Entitas.EntitasException(("Could not set ScenarioDef!\n" + (this + " already has an entity with ScenarioDefComponent!")), "You should check if the context already has a scenarioDefEntity before setting it or use context.ReplaceScenarioDef().");
        }
        ScenarioEntity entity = this.CreateEntity();
        entity.AddScenarioDef(newValue);
        return entity;
    }
    
    public void ReplaceScenarioDef(ScenarioDef newValue)
    {
        var entity = this.scenarioDefEntity;
        if ((entity == null))
        {
            entity = this.SetScenarioDef(newValue);
        }
        else
        {
            entity.ReplaceScenarioDef(newValue);
        }
    }
    
    public void RemoveScenarioDef()
    {
        // Destroys the whole entity, not only the component; with no such entity this throws a
        // NullReferenceException.
        this.scenarioDefEntity.Destroy();
    }
    
    public ScenarioEntity timelineEntity
    {
        get
        {
            return this.GetGroup(ScenarioMatcher.Timeline).GetSingleEntity();
        }
    }
    
    public TimelineComponent timeline
    {
        get
        {
            return this.timelineEntity.timeline;
        }
    }
    
    public bool hasTimeline
    {
        get
        {
            return (this.timelineEntity != null);
        }
    }
    
    public ScenarioEntity SetTimeline(System.Collections.Generic.List<IScenarioAction> newActions)
    {
        if (this.hasTimeline)
        {
            throw new Entitas.EntitasException(("Could not set Timeline!\n" + (this + " already has an entity with TimelineComponent!")), "You should check if the context already has a timelineEntity before setting it or use context.ReplaceTimeline().");
        }
        ScenarioEntity entity = this.CreateEntity();
        entity.AddTimeline(newActions);
        return entity;
    }
    
    public void ReplaceTimeline(System.Collections.Generic.List<IScenarioAction> newActions)
    {
        var entity = this.timelineEntity;
        // A null entity means no timeline yet, so SetTimeline creates one instead of throwing.
        if ((entity == null))
        {
            entity = this.SetTimeline(newActions);
        }
        else
        {
            entity.ReplaceTimeline(newActions);
        }
    }
    
    public void RemoveTimeline()
    {
        // As with RemoveScenarioDef, any other components on this entity are destroyed with it.
        this.timelineEntity.Destroy();
    }
}
