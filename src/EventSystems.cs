/*
 * Gathers the generated event systems of twenty contexts into one Feature, so a single Add of
 * EventSystems runs every context's listener dispatch together. Each child system reacts to its
 * own context's event-marked components and calls the listeners registered for them.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class EventSystems : Feature {
    public EventSystems(Contexts contexts) {
       // Feature executes children in the order added, so Slot listeners run before Meta listeners
       // in each pass.
       Add(new SlotEventSystems(contexts));
       Add(new ShellEventSystems(contexts));
       Add(new CarEventSystems(contexts));
       Add(new CardEventSystems(contexts));
       Add(new EmitterEventSystems(contexts));
       Add(new AbilityEventSystems(contexts));
       Add(new CameraEventSystems(contexts));
       Add(new MotionEventSystems(contexts));
       Add(new LocationEventSystems(contexts));
       Add(new UiEventSystems(contexts));
       Add(new GameEventSystems(contexts));
       Add(new UaEventSystems(contexts));
       Add(new ShopEventSystems(contexts));
       Add(new SoundEventSystems(contexts));
       Add(new AnalyticsEventSystems(contexts));
       Add(new StatsEventSystems(contexts));
       Add(new PursuitEventSystems(contexts));
       Add(new LeagueEventSystems(contexts));
       Add(new ProposalEventSystems(contexts));
       Add(new MetaEventSystems(contexts));
    }
}
