/*
 * Counts down every SoundDelay by the frame delta in Execute. During Cleanup it removes any delay
 * that has reached zero or gone below. Example: a delay of 0.05 with a delta of 0.1 becomes -0.05
 * and is removed in the same frame.
 */
using Entitas;

using UnityEngine;

public class SoundDelaySystem : IExecuteSystem, ICleanupSystem
{
   readonly  IGroup<SoundEntity> sounds;
   readonly ITimeService timeService;

   public SoundDelaySystem(Contexts contexts, Services services)
   {
       sounds = contexts.sound.GetGroup(SoundMatcher.SoundDelay);
       timeService = services.TimeService;
   }
   
   public void Execute()
   {
       var deltaTime=timeService.DeltaTime();
        foreach (var sound in sounds)
        {
            sound.soundDelay.value-= deltaTime;
        }
   }

   public void Cleanup()
   {
        // GetEntities takes a snapshot, because RemoveSoundDelay drops the entity from the group
        // being looped over.
        foreach (var sound in sounds.GetEntities())
        {
          if(sound.soundDelay.value<=0) 
              sound.RemoveSoundDelay();
            
        }
   }
    
}
