/*
 * Whenever a meta entity's sibling index is added or replaced and is still present at execution,
 * passes the entity to the view service's sibling-index setter.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SiblingIndexSystem : ReactiveSystem<MetaEntity> {
    readonly IViewService viewService;

    public SiblingIndexSystem(Contexts contexts, Services services) : base(contexts.meta) {
        viewService = services.ViewService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) =>
        context.CreateCollector(MetaMatcher.SiblingIndex);

    protected override bool Filter(MetaEntity entity) => entity.hasSiblingIndex;

    protected override void Execute(List<MetaEntity> entities) {
        foreach (var entity in entities) {
            viewService.SetSiblingIndex(entity);
        }
    }
}
