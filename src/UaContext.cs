/// <summary>
/// Holds the Ua entities, built from the Ua component count, names and types, and exposes the
/// single settings entity through a flag property.
/// </summary>
public sealed class UaContext : Entitas.Context<UaEntity>
{
    public UaContext() : base(UaComponentsLookup.TotalComponents,
        0,
        new Entitas.ContextInfo
        (
            "Ua",
            UaComponentsLookup.componentNames,
            UaComponentsLookup.componentTypes
        ),
        (Entitas.IEntity entity) => { return new Entitas.SafeAERC(entity);},
        () => { return new UaEntity(); }) { }
    /// <summary>
    /// Null when no entity has the settings flag; GetSingleEntity throws if more than one does.
    /// </summary>
    public UaEntity uaSettingsEntity { get { return GetGroup(UaMatcher.UaSettings).GetSingleEntity(); } }
    public bool isUaSettings
    {
        get
        {
            var entity = uaSettingsEntity;
            return entity != null;
        }
        set
        {
            var entity = uaSettingsEntity;
            if (value != (entity != null))
            {
                if (value)
                {
                    CreateEntity().isUaSettings = true;
                }
                else
                {
                    // Destroys the whole entity, not just its settings flag.
                    entity.Destroy();
                }
            }
        }
    }
}
