// Stand-in for DOTween (DG.Tweening): the getter, setter and callback delegates that the game
// passes lambdas to.
namespace DG.Tweening
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public delegate void TweenCallback();
}
