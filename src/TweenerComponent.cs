using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Component of the Camera context.
/// </summary>
[Camera]
public sealed class TweenerComponent : IComponent
{
    public DG.Tweening.Tweener shakeTweener;
}
