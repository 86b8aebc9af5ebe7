// Stand-in for spine-unity (Spine.Unity): SkeletonAnimation, the component that shows a skeleton in
// the world and plays its AnimationState. Each Update advances the state by Time.deltaTime, raising
// its Start, Event and Complete. The state is reached as State or AnimationState, the skeleton as
// skeleton or Skeleton.
using System;
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        [NonSerialized]
        public Skeleton skeleton;

        [NonSerialized]
        private AnimationState state;

        public SkeletonAnimation()
        {
            skeleton = new Skeleton(new SkeletonData());
            state = new AnimationState(skeleton.data);
        }

        public Skeleton Skeleton
        {
            get { return skeleton; }
        }

        public AnimationState AnimationState
        {
            get { return state; }
        }

        public AnimationState State
        {
            get { return state; }
        }

        private void Update()
        {
            state.Update(Time.deltaTime);
        }
    }
}
