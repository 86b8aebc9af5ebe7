// Stand-in for spine-unity (Spine.Unity): SkeletonGraphic, the UI Graphic that shows a skeleton and
// plays its AnimationState. Each Update advances the state by Time.deltaTime, raising its Start,
// Event and Complete. Initialize(true) starts over with a new state (no handlers); Initialize(false)
// keeps those it has.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    public class SkeletonGraphic : MaskableGraphic
    {
        [NonSerialized]
        private AnimationState state;

        public SkeletonGraphic()
        {
            Initialize(true);
        }

        public AnimationState AnimationState
        {
            get { return state; }
        }

        public void Initialize(bool overwrite)
        {
            if (overwrite || state == null)
            {
                state = new AnimationState(new SkeletonData());
            }
        }

        private void Update()
        {
            state.Update(Time.deltaTime);
        }
    }
}
