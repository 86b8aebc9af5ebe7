// Stand-in for DOTween (DG.Tweening): the MonoBehaviour on the hidden runner GameObject. Its Update
// advances every live tween by Time.deltaTime (Unity's scaled frame time); when it is destroyed the
// live tweens are dropped without firing their callbacks.
using UnityEngine;

namespace DG.Tweening
{
    internal sealed class TweenRunner : MonoBehaviour
    {
        private void Update()
        {
            TweenManager.Update(Time.deltaTime);
        }

        private void OnDestroy()
        {
            TweenManager.Clear();
        }
    }
}
