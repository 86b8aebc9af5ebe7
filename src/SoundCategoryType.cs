/// <summary>
/// Sound is the general category: changes to it reach every sound, Music only the music.
/// </summary>
public enum SoundCategoryType
{
    Sound,
    Music
}
