/// <summary>
/// Sound-context entity store that the base Context builds from SoundComponentsLookup's count and
/// arrays, exposing SoundMusic as a single-entity flag.
/// </summary>
public sealed class SoundContext : Entitas.Context<SoundEntity> {

    public SoundEntity soundMusicEntity { get { return GetGroup(SoundMatcher.SoundMusic).GetSingleEntity(); } }

    public bool isSoundMusic {
        get { return soundMusicEntity != null; }
        set {
            var entity = soundMusicEntity;
            // Acts only on change: true with no music entity creates one, false with one destroys
            // it, otherwise nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSoundMusic = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    static System.Func<Entitas.IEntity, Entitas.IAERC> aercFactory = entity => { return new Entitas.SafeAERC(entity); };
    static System.Func<SoundEntity> entityFactory = () => { return new SoundEntity(); };

    /// <summary>
    /// Entity creation indices start at 0.
    /// </summary>
    public SoundContext()
        : base(
            SoundComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Sound",
                SoundComponentsLookup.componentNames,
                SoundComponentsLookup.componentTypes
            ),
            aercFactory,
            entityFactory
        )
    {
    }
}
