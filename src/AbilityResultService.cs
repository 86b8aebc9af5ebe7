/// <summary>
/// Reports whether an ability reached its target or was blocked; the character animations listen
/// for these (AbilitySuccess- and AbilityBlockedCharacterAnimationClip).
/// </summary>
public sealed class AbilityResultService : Service
{
    private readonly AbilityContext abilityContext;

    public AbilityResultService(Contexts contexts) : base(contexts)
    {
        abilityContext = contexts.ability;
    }

    /// <summary>
    /// The handler is the car that used the ability, the target the car it was used on.
    /// </summary>
    public void CreateAbilityResult(AbilityResultComponent.Type type, CarEntity source, CarEntity target, CardType card)
    {
        var result = abilityContext.CreateEntity();
        result.AddAbilityResult(type);
        result.AddHandler(source);
        result.AddTarget(target);
        result.AddCard(card);
    }
}
