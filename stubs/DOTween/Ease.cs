// Stand-in for DOTween (DG.Tweening): the Ease enum, with the eases the game names plus OutQuad,
// DOTween's default ease for tweens that set none.
namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        OutQuad,
        InCubic,
        OutCubic,
        OutBack
    }
}
